/*
 * One form model serves both the create and edit modals for use parts; name and number are both
 * required.
 */
using System.ComponentModel.DataAnnotations;
namespace Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentUseParts.EquipmentUsePart.ViewModels;

public class CreateEditEquipmentUsePartViewModel
{
    [Required]
    [Display(Name = "EquipmentUsePartName")]
    public string Name { get; set; } = null!;

    [Required]
    [Display(Name = "EquipmentUsePartNo")]
    public string No { get; set; } = null!;
}
