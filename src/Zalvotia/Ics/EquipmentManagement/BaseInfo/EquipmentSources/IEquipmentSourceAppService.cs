/*
 * Source contract: the shared operations, the name and number list, and the import, which takes an
 * uploaded file's info and returns every source it created or updated.
 */
using Zalvotia.Ics.StaffManagement.FileManage;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources.Dtos;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources;

public interface IEquipmentSourceAppService : IBaseInfoAppService<EquipmentSourceDto, CreateEquipmentSourceDto, UpdateEquipmentSourceDto>
{
    Task<List<EquipmentSourceDto>> GetListAsync(string? name, string? no);

    Task<List<EquipmentSourceDto>> ImportCreateOrUpdateEquipmentSources(FileInfoModel file);
}
