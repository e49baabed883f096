/*
 * Handles the create dialog's form post for equipment categories by mapping the bound view model
 * to a create DTO, passing it to the category application service, and returning an empty 204
 * response.
 */
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentCategorys;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentCategorys.Dtos;
using Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentCategorys.EquipmentCategory.ViewModels;
using System.Threading.Tasks;

namespace Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentCategorys.EquipmentCategory;

public class CreateModalModel : EquipmentManagementPageModel
{
	private readonly IEquipmentCategoryAppService _service;

	[BindProperty]
	public CreateEquipmentCategoryViewModel ViewModel { get; set; }

	public CreateModalModel(IEquipmentCategoryAppService service)
	{
		_service = service;
	}

	public virtual async Task<IActionResult> OnPostAsync()
	{
        var dto = ObjectMapper.Map<CreateEquipmentCategoryViewModel, CreateEquipmentCategoryDto>(ViewModel);
		await _service.CreateAsync(dto);
		// No page is rendered after a create, and the response body is empty.
		return NoContent();
	}
}
