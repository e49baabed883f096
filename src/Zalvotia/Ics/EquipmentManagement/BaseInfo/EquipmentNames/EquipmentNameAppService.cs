/*
 * Name service that puts a category filter in front of the shared name and number filters.
 */
using AutoMapper;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentNames.Dtos;
using Zalvotia.Ics.EquipmentManagement.EntityFrameworkCore;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentNames;

public class EquipmentNameAppService(EquipmentManagementDbContext dbContext, IMapper objectMapper)
    : BaseInfoAppService<EquipmentName, EquipmentNameDto, CreateEquipmentNameDto, UpdateEquipmentNameDto>(dbContext, objectMapper),
        IEquipmentNameAppService, ITransientDependency
{
    /// <summary>
    /// 按设备类别、名称和编号筛选，空值不限制
    /// </summary>
    public virtual Task<List<EquipmentNameDto>> GetListAsync(Guid? equipmentCategoryId, string? name, string? no)
    {
        // A null category Id keeps all rows; the narrowed query then goes through the base
        // filters, so all three conditions combine with AND.
        return GetListAsync(_dbContext.EquipmentNames
            .Where(x => equipmentCategoryId == null || x.EquipmentCategoryId == equipmentCategoryId), name, no);
    }
}
