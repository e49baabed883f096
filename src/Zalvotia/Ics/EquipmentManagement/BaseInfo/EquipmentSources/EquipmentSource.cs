/*
 * Source entity, matched by its number during spreadsheet import.
 */
namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources;

public class EquipmentSource : BaseInfoEntity;
