using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentUseParts.Dtos;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentUseParts;

public interface IEquipmentUsePartAppService
{
    Task<EquipmentUsePartDto> GetAsync(Guid id);

    Task<EquipmentUsePartDto> CreateAsync(CreateUpdateEquipmentUsePartDto input);

    Task<EquipmentUsePartDto> UpdateAsync(Guid id, CreateUpdateEquipmentUsePartDto input);

    Task<List<EquipmentUsePartDto>> GetListAsync(string? name, string? no);
}
