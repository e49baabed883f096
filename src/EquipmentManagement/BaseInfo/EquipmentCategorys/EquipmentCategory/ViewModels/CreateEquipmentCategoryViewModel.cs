/*
 * Holds the create dialog's form fields for an equipment category. Name and No are both Required,
 * and their Display names supply the field labels.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentCategorys.EquipmentCategory.ViewModels;

public class CreateEquipmentCategoryViewModel
{

    [Display(Name = "EquipmentCategoryName")]
    [Required]
    public string Name { get; set; }

    [Display(Name = "EquipmentCategoryNo")]
    [Required]
    public string No { get; set; }
}
