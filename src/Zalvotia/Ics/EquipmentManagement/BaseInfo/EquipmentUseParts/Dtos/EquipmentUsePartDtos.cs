using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentUseParts.Dtos;

public class EquipmentUsePartDto : EntityDto<Guid>
{
    public string Name { get; set; } = null!;

    public string No { get; set; } = null!;
}

public class CreateUpdateEquipmentUsePartDto
{
    public string Name { get; set; } = null!;

    public string No { get; set; } = null!;
}
