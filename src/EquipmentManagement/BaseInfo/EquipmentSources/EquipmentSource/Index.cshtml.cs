/*
 * Supplies the equipment source list page: a filter input with optional name and number fields
 * rendered as small form controls, and a page model whose GET handler performs no server-side
 * work.
 */
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources;
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;

using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentSources.EquipmentSource;

public class EquipmentSourceFilterInput
{
    [FormControlSize(AbpFormControlSize.Small)]
    [Display(Name = "EquipmentSourceName")]
    public string? Name { get; set; }

    [FormControlSize(AbpFormControlSize.Small)]
    [Display(Name = "EquipmentSourceNo")]
    public string? No { get; set; }
}

public class IndexModel : EquipmentManagementPageModel
{
    public EquipmentSourceFilterInput EquipmentSourceFilter { get; set; }

    public virtual async Task OnGetAsync()
    {
        // Completes at once; no data is loaded here.
        await Task.CompletedTask;
    }
}
