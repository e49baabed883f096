/*
 * Backs the edit dialog for one equipment name. OnGetAsync fetches the record by Id and maps it
 * into the form's view model. OnPostAsync maps the posted form into an update DTO, saves it under
 * that Id, and returns 204.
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

public class EditModalModel : EquipmentManagementPageModel
{
    /// <summary>
    /// The Id binds on both GET and POST. HiddenInput renders it as a hidden field, so the Id taken
    /// from the query is carried into the posted form.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public EditEquipmentNameViewModel ViewModel { get; set; }

    private readonly IEquipmentNameAppService _service;

    public EditModalModel(IEquipmentNameAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var equipmentNameDto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<EquipmentNameDto, EditEquipmentNameViewModel>(equipmentNameDto);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<EditEquipmentNameViewModel, UpdateEquipmentNameDto>(ViewModel);
        await _service.UpdateAsync(Id, dto);
        return NoContent();
    }
}
