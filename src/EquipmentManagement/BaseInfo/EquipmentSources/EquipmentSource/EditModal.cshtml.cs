/*
 * Backs the edit modal for one equipment source. Id is bound on both GET and POST and rendered as
 * a hidden input, so the same value reaches the update. GET loads the DTO and maps it into the
 * form model; POST maps the form back to an update DTO and sends it with Id.
 */
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources;
using System;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources.Dtos;
using Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentSources.EquipmentSource.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;

namespace Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentSources.EquipmentSource;

public class EditModalModel : EquipmentManagementPageModel
{
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public EditEquipmentSourceViewModel ViewModel { get; set; }

    private readonly IEquipmentSourceAppService _service;

    public EditModalModel(IEquipmentSourceAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var equipmentSourceDto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<EquipmentSourceDto, EditEquipmentSourceViewModel>(equipmentSourceDto);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var updateEquipmentSourceDto = ObjectMapper.Map<EditEquipmentSourceViewModel, UpdateEquipmentSourceDto>(ViewModel);
        await _service.UpdateAsync(Id, updateEquipmentSourceDto);
        // Returns an empty 204 on success instead of re-rendering the page.
        return NoContent();
    }
}
