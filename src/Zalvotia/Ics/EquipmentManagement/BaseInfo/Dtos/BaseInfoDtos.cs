/*
 * Shared DTO shapes: the read DTO gets its Id from EntityDto<Guid>, while create and update input
 * carries only Name and No.
 */
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.Dtos;

public abstract class BaseInfoDto : EntityDto<Guid>
{
    public string Name { get; set; } = null!;

    public string No { get; set; } = null!;
}

public abstract class CreateUpdateBaseInfoDto
{
    public string Name { get; set; } = null!;

    public string No { get; set; } = null!;
}
