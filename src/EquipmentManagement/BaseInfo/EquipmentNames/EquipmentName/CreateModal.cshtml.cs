/*
 * Handles the create dialog's form post for equipment names. The bound view model, which includes
 * the chosen category Id, is mapped to a create DTO and passed to the name application service,
 * and then an empty 204 response is returned.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentNames.EquipmentName.ViewModels;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentNames;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentNames.Dtos;

namespace Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentNames.EquipmentName;

public class CreateModalModel : EquipmentManagementPageModel
{
    private readonly IEquipmentNameAppService _service;

    [BindProperty]
    public CreateEquipmentNameViewModel ViewModel { get; set; }

    public CreateModalModel(IEquipmentNameAppService service)
    {
        _service = service;
    }

    /// <summary>
    /// This is the only handler, so the dialog's first GET renders the view with ViewModel unset.
    /// </summary>
    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEquipmentNameViewModel, CreateEquipmentNameDto>(ViewModel);
        await _service.CreateAsync(dto);
        return NoContent();
    }
}
