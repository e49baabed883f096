/*
 * Backs the edit dialog for one equipment category. A GET loads the record by Id and maps it into
 * the form's view model. A POST maps the edited form into an update DTO and saves it under the
 * same Id.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentCategorys;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentCategorys.Dtos;
using Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentCategorys.EquipmentCategory.ViewModels;
using System.Threading.Tasks;

namespace Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentCategorys.EquipmentCategory;

public class EditModalModel : EquipmentManagementPageModel
{
	/// <summary>
	/// SupportsGet lets the Id bind from the GET request, so OnGetAsync can load the record.
	/// HiddenInput keeps the Id in the rendered form, so the POST carries it back.
	/// </summary>
	[HiddenInput]
	[BindProperty(SupportsGet = true)]
	public Guid Id { get; set; }

	[BindProperty]
	public EditEquipmentCategoryViewModel ViewModel { get; set; }

	private readonly IEquipmentCategoryAppService _service;

	public EditModalModel(IEquipmentCategoryAppService service)
	{
		_service = service;
	}

	public virtual async Task OnGetAsync()
	{
		var equipmentCategoryDto = await _service.GetAsync(Id);
		ViewModel = ObjectMapper.Map<EquipmentCategoryDto, EditEquipmentCategoryViewModel>(equipmentCategoryDto);
	}

	public virtual async Task<IActionResult> OnPostAsync()
	{
        var dto = ObjectMapper.Map<EditEquipmentCategoryViewModel, UpdateEquipmentCategoryDto>(ViewModel);
        await _service.UpdateAsync(Id, dto);
		return NoContent();
	}
}
