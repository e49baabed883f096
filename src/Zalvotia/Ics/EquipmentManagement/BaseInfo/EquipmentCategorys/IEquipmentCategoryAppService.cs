/*
 * Category contract; GetListAsync is declared here so the API endpoint can reach the base class's
 * name and number filter.
 */
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentCategorys.Dtos;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentCategorys;

public interface IEquipmentCategoryAppService : IBaseInfoAppService<EquipmentCategoryDto, CreateEquipmentCategoryDto, UpdateEquipmentCategoryDto>
{
    Task<List<EquipmentCategoryDto>> GetListAsync(string? name, string? no);
}
