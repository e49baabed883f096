/*
 * Use-part entity, holding only the shared key, name and number.
 */
namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentUseParts;

public class EquipmentUsePart : BaseInfoEntity;
