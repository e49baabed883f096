/*
 * Name contract, whose list method takes an optional category Id besides name and number.
 */
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentNames.Dtos;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentNames;

public interface IEquipmentNameAppService : IBaseInfoAppService<EquipmentNameDto, CreateEquipmentNameDto, UpdateEquipmentNameDto>
{
    Task<List<EquipmentNameDto>> GetListAsync(Guid? equipmentCategoryId, string? name, string? no);
}
