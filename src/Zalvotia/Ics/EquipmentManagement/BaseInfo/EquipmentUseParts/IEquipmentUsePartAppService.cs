/*
 * Use-part contract, declaring the name and number list that the API endpoint calls.
 */
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentUseParts.Dtos;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentUseParts;

public interface IEquipmentUsePartAppService : IBaseInfoAppService<EquipmentUsePartDto, CreateUpdateEquipmentUsePartDto, CreateUpdateEquipmentUsePartDto>
{
    Task<List<EquipmentUsePartDto>> GetListAsync(string? name, string? no);
}
