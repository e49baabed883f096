using Zalvotia.Ics.StaffManagement.FileManage;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources.Dtos;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources;

public interface IEquipmentSourceAppService
{
    Task<EquipmentSourceDto> GetAsync(Guid id);

    Task<EquipmentSourceDto> CreateAsync(CreateEquipmentSourceDto input);

    Task<EquipmentSourceDto> UpdateAsync(Guid id, UpdateEquipmentSourceDto input);

    Task<List<EquipmentSourceDto>> GetListAsync(string? name, string? no);

    Task<List<EquipmentSourceDto>> ImportCreateOrUpdateEquipmentSources(FileInfoModel file);
}
