/*
 * Serves the equipment category list page. The GET handler does no work, and the filter type only
 * declares the Name and No search fields with their labels and small control size.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentCategorys.EquipmentCategory;

public class IndexModel : EquipmentManagementPageModel
{
    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }

    public EquipmentCategoryFilterInput EquipmentCategoryFilter { get; set; }
}

/// <summary>
/// Both fields are plain strings with no validation, so either one can be left empty.
/// </summary>
public class EquipmentCategoryFilterInput
{

    [FormControlSize(AbpFormControlSize.Small)]
    [Display(Name = "EquipmentCategoryName")]
    public string Name { get; set; }

    [FormControlSize(AbpFormControlSize.Small)]
    [Display(Name = "EquipmentCategoryNo")]
    public string No { get; set; }

}
