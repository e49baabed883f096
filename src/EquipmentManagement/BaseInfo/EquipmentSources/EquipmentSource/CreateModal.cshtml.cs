/*
 * Handles the create modal's post for an equipment source: model binding fills ViewModel, the
 * object mapper turns it into a create DTO, and the application service stores it.
 */
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources;
using System;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources.Dtos;
using Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentSources.EquipmentSource.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;

namespace Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentSources.EquipmentSource;

public class CreateModalModel : EquipmentManagementPageModel
{
    [BindProperty]
    public CreateEquipmentSourceViewModel ViewModel { get; set; }

    private readonly IEquipmentSourceAppService _service;

    public CreateModalModel(IEquipmentSourceAppService service)
    {
        _service = service;
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var createEquipmentSourceDto = ObjectMapper.Map<CreateEquipmentSourceViewModel, CreateEquipmentSourceDto>(ViewModel);
        await _service.CreateAsync(createEquipmentSourceDto);
        // Success returns an empty 204 rather than a page, so the handler produces no markup of
        // its own.
        return NoContent();
    }
}
