/*
 * Empty marker type that names the localization resource used for data-annotation validation
 * messages.
 */
namespace Zalvotia.Ics.EquipmentManagement.Localization;

public class EquipmentManagementResource
{
}
