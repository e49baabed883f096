using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources.Dtos;

public class EquipmentSourceDto : EntityDto<Guid>
{
    public string Name { get; set; } = null!;

    public string No { get; set; } = null!;
}

public class CreateEquipmentSourceDto
{
    public string Name { get; set; } = null!;

    public string No { get; set; } = null!;
}

public class UpdateEquipmentSourceDto
{
    public string Name { get; set; } = null!;

    public string No { get; set; } = null!;
}
