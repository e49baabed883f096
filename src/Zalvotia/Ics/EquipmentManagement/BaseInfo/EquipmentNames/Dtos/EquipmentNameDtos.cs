using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentNames.Dtos;

public class EquipmentNameDto : EntityDto<Guid>
{
    public Guid EquipmentCategoryId { get; set; }

    public string Name { get; set; } = null!;

    public string No { get; set; } = null!;
}

public class CreateEquipmentNameDto
{
    public Guid EquipmentCategoryId { get; set; }

    public string Name { get; set; } = null!;

    public string No { get; set; } = null!;
}

public class UpdateEquipmentNameDto
{
    public Guid EquipmentCategoryId { get; set; }

    public string Name { get; set; } = null!;

    public string No { get; set; } = null!;
}
