/*
 * Create form for an equipment source; both fields are required, and null! only silences nullable
 * warnings until binding sets them.
 */
using System.ComponentModel.DataAnnotations;
namespace Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentSources.EquipmentSource.ViewModels;

public class CreateEquipmentSourceViewModel
{
    [Required]
    [Display(Name = "EquipmentSourceName")]
    public string Name { get; set; } = null!;

    [Required]
    [Display(Name = "EquipmentSourceNo")]
    public string No { get; set; } = null!;
}
