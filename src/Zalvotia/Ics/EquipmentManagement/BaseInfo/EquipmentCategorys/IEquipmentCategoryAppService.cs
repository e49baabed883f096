using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentCategorys.Dtos;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentCategorys;

public interface IEquipmentCategoryAppService
{
    Task<EquipmentCategoryDto> GetAsync(Guid id);

    Task<EquipmentCategoryDto> CreateAsync(CreateEquipmentCategoryDto input);

    Task<EquipmentCategoryDto> UpdateAsync(Guid id, UpdateEquipmentCategoryDto input);

    Task<List<EquipmentCategoryDto>> GetListAsync(string? name, string? no);
}
