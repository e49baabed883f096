/*
 * Category entity, holding only the shared key, name and number.
 */
namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentCategorys;

public class EquipmentCategory : BaseInfoEntity;
