/*
 * Collects menu item names as constants built from one prefix, so each one resolves to a string
 * such as "EquipmentManagement.EquipmentCategory", the same text the menu contributor writes out
 * literally.
 */
namespace Zalvotia.Ics.EquipmentManagement.Web.Menus;

public class EquipmentManagementMenus
{
	public const string Prefix = "EquipmentManagement";

	    public const string EquipmentCategory = Prefix + ".EquipmentCategory";
    public const string EquipmentSource = Prefix + ".EquipmentSource";
    public const string EquipmentUsePart = Prefix + ".EquipmentUsePart";
    public const string EquipmentName = Prefix + ".EquipmentName";

    public const string EquipmentInfo = Prefix + ".EquipmentInfo";

    public const string EquipmentDefault = Prefix + ".EquipmentDefault";
}
