/*
 * Serves the equipment name list page. The GET handler does nothing, and the filter type declares
 * the category, Name and No search fields.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentNames.EquipmentName;

public class IndexModel : EquipmentManagementPageModel
{
    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }

    /// <summary>
    /// Holds one option with empty text and an empty value. The category dropdown that names this
    /// property through SelectItems therefore starts blank rather than on a real category.
    /// </summary>
    public List<SelectListItem> EmptyList { get; set; } = new List<SelectListItem>()
        { new SelectListItem("","" ) };

    public EquipmentNameFilterInput EquipmentNameFilter { get; set; }
}

public class EquipmentNameFilterInput
{
    /// <summary>
    /// Nullable so that the blank option can bind as no value, meaning no category is chosen.
    /// </summary>
    [SelectItems("EmptyList")]
    [FormControlSize(AbpFormControlSize.Small)]
    [Display(Name = "EquipmentNameEquipmentCategoryId")]
    public Guid? EquipmentCategoryId { get; set; }

    [FormControlSize(AbpFormControlSize.Small)]
    [Display(Name = "EquipmentNameName")]
    public string Name { get; set; }

    [FormControlSize(AbpFormControlSize.Small)]
    [Display(Name = "EquipmentNameNo")]
    public string No { get; set; }


}
