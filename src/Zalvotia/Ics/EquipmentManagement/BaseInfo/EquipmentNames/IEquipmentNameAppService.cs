using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentNames.Dtos;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentNames;

public interface IEquipmentNameAppService
{
    Task<EquipmentNameDto> GetAsync(Guid id);

    Task<EquipmentNameDto> CreateAsync(CreateEquipmentNameDto input);

    Task<EquipmentNameDto> UpdateAsync(Guid id, UpdateEquipmentNameDto input);

    Task<List<EquipmentNameDto>> GetListAsync(Guid? equipmentCategoryId, string? name, string? no);
}
