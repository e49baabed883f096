/*
 * Holds the edit dialog's form fields for an equipment category. They are filled from the loaded
 * record on GET and bound back on POST, and Name and No are both Required.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentCategorys.EquipmentCategory.ViewModels;

public class EditEquipmentCategoryViewModel
{

    [Display(Name = "EquipmentCategoryName")]
    [Required]
    public string Name { get; set; }

    [Display(Name = "EquipmentCategoryNo")]
    [Required]
    public string No { get; set; }
}
