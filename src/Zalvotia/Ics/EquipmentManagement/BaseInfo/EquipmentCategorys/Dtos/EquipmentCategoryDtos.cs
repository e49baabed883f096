using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentCategorys.Dtos;

public class EquipmentCategoryDto : EntityDto<Guid>
{
    public string Name { get; set; } = null!;

    public string No { get; set; } = null!;
}

public class CreateEquipmentCategoryDto
{
    public string Name { get; set; } = null!;

    public string No { get; set; } = null!;
}

public class UpdateEquipmentCategoryDto
{
    public string Name { get; set; } = null!;

    public string No { get; set; } = null!;
}
