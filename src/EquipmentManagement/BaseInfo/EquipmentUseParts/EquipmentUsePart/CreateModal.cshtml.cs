/*
 * Handles the create modal's post for an equipment use part. The bound form model, shared with the
 * edit modal, is mapped to the combined create-or-update DTO and passed to the service's
 * CreateAsync.
 */
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentUseParts;
using System;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentUseParts.Dtos;
using Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentUseParts.EquipmentUsePart.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;

namespace Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentUseParts.EquipmentUsePart;

public class CreateModalModel : EquipmentManagementPageModel
{
    [BindProperty]
    public CreateEditEquipmentUsePartViewModel ViewModel { get; set; }

    private readonly IEquipmentUsePartAppService _service;

    public CreateModalModel(IEquipmentUsePartAppService service)
    {
        _service = service;
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var createUpdateEquipmentUsePartDto = ObjectMapper.Map<CreateEditEquipmentUsePartViewModel, CreateUpdateEquipmentUsePartDto>(ViewModel);
        await _service.CreateAsync(createUpdateEquipmentUsePartDto);
        // An empty 204 is returned on success; no page is rendered.
        return NoContent();
    }
}
