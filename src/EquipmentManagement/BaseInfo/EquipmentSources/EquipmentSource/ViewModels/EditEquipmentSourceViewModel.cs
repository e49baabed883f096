/*
 * Edit form for an equipment source, shaped like the create form; both fields are required, and
 * null! only silences nullable warnings.
 */
using System.ComponentModel.DataAnnotations;
namespace Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentSources.EquipmentSource.ViewModels;

public class EditEquipmentSourceViewModel
{
    [Required]
    [Display(Name = "EquipmentSourceName")]
    public string Name { get; set; } = null!;

    [Required]
    [Display(Name = "EquipmentSourceNo")]
    public string No { get; set; } = null!;
}
