/*
 * Holds the edit dialog's form fields for an equipment name, including the parent category
 * dropdown whose options come from the property named EmptyList.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentNames.EquipmentName.ViewModels;

public class EditEquipmentNameViewModel
{
    /// <summary>
    /// Guid? combined with Required makes a cleared selection bind as null and be reported as
    /// missing, which a non-nullable Guid would not do.
    /// </summary>
    [SelectItems("EmptyList")]
    [Display(Name = "EquipmentNameEquipmentCategoryId")]
    [Required]
    public Guid? EquipmentCategoryId { get; set; }

    [Display(Name = "EquipmentNameName")]
    [Required]
    public string Name { get; set; }

    [Display(Name = "EquipmentNameNo")]
    [Required]
    public string No { get; set; }
}
