/*
 * Name entity, which refers to its category by a plain Id.
 */
namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentNames;

public class EquipmentName : BaseInfoEntity
{
    public Guid EquipmentCategoryId { get; set; }
}
