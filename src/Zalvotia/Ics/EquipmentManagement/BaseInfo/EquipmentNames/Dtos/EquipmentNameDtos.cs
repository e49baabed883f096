/*
 * Name DTOs carry the owning category's Id in all three shapes, so the field passes through
 * create, edit and read by name-based mapping.
 */
using Zalvotia.Ics.EquipmentManagement.BaseInfo.Dtos;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentNames.Dtos;

public class EquipmentNameDto : BaseInfoDto
{
    public Guid EquipmentCategoryId { get; set; }
}

public class CreateEquipmentNameDto : CreateUpdateBaseInfoDto
{
    public Guid EquipmentCategoryId { get; set; }
}

public class UpdateEquipmentNameDto : CreateUpdateBaseInfoDto
{
    public Guid EquipmentCategoryId { get; set; }
}
