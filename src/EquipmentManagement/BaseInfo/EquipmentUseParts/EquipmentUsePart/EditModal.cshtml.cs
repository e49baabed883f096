/*
 * Backs the edit modal for one equipment use part. Id is bound on GET and POST and kept in a
 * hidden input, so the post targets the loaded record. GET maps the fetched DTO into the form
 * model shared with create; POST maps it to the same DTO type that create uses and calls
 * UpdateAsync with Id.
 */
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentUseParts;
using System;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentUseParts.Dtos;
using Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentUseParts.EquipmentUsePart.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;

namespace Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentUseParts.EquipmentUsePart;

public class EditModalModel : EquipmentManagementPageModel
{
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public CreateEditEquipmentUsePartViewModel ViewModel { get; set; }

    private readonly IEquipmentUsePartAppService _service;

    public EditModalModel(IEquipmentUsePartAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var equipmentUsePartDto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<EquipmentUsePartDto, CreateEditEquipmentUsePartViewModel>(equipmentUsePartDto);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var createUpdateEquipmentUsePartDto = ObjectMapper.Map<CreateEditEquipmentUsePartViewModel, CreateUpdateEquipmentUsePartDto>(ViewModel);
        await _service.UpdateAsync(Id, createUpdateEquipmentUsePartDto);
        // Returns an empty 204 on success.
        return NoContent();
    }
}
