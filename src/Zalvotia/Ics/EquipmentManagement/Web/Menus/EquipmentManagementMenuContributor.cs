/*
 * Adds an equipment management group to the application's main menu, and ConfigureMenuAsync
 * ignores every other menu. ConfigureMainMenuAsync checks one permission per page and adds a
 * localized link for each permission the current user holds. The group is built first and attached
 * only when at least one link was added, so users without any of these permissions see no empty
 * heading.
 */
using System.Threading.Tasks;
using Volo.Abp.UI.Navigation;
using Zalvotia.Ics.EquipmentManagement.Localization;

namespace Zalvotia.Ics.EquipmentManagement.Web.Menus;

public class EquipmentManagementMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        if (context.Menu.Name == "Main")
        {
            await ConfigureMainMenuAsync(context);
        }
    }

    private async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
    {
        var l = context.GetLocalizer<EquipmentManagementResource>();
        // The group's name and its localization key are both "EquipmentManagement", the same value
        // as EquipmentManagementMenus.Prefix.
        var group = new ApplicationMenuItem("EquipmentManagement", l["EquipmentManagement"]);

        // Each item's permission name is also used as its menu item name, matching the constants
        // in EquipmentManagementMenus. The checks are independent of each other, so any subset of
        // the links can appear.
        if (await context.IsGrantedAsync("EquipmentManagement.EquipmentCategory"))
        {
            group.AddItem(new ApplicationMenuItem(
                "EquipmentManagement.EquipmentCategory",
                l["Menu:EquipmentCategory"],
                url: "/EquipmentManagement/BaseInfo/EquipmentCategorys/EquipmentCategory"
            ));
        }
        if (await context.IsGrantedAsync("EquipmentManagement.EquipmentSource"))
        {
            group.AddItem(new ApplicationMenuItem(
                "EquipmentManagement.EquipmentSource",
                l["Menu:EquipmentSource"],
                url: "/EquipmentManagement/BaseInfo/EquipmentSources/EquipmentSource"
            ));
        }
        if (await context.IsGrantedAsync("EquipmentManagement.EquipmentUsePart"))
        {
            group.AddItem(new ApplicationMenuItem(
                "EquipmentManagement.EquipmentUsePart",
                l["Menu:EquipmentUsePart"],
                url: "/EquipmentManagement/BaseInfo/EquipmentUseParts/EquipmentUsePart"
            ));
        }
        if (await context.IsGrantedAsync("EquipmentManagement.EquipmentName"))
        {
            group.AddItem(new ApplicationMenuItem(
                "EquipmentManagement.EquipmentName",
                l["Menu:EquipmentName"],
                url: "/EquipmentManagement/BaseInfo/EquipmentNames/EquipmentName"
            ));
        }
        if (await context.IsGrantedAsync("EquipmentManagement.EquipmentInfo"))
        {
            group.AddItem(new ApplicationMenuItem(
                "EquipmentManagement.EquipmentInfo",
                l["Menu:EquipmentInfo"],
                url: "/EquipmentManagement/EquipmentManage/EquipmentInfos/EquipmentInfo"
            ));
        }
        // This link points to a Default page nested under the EquipmentInfo path, but it is
        // guarded by its own permission.
        if (await context.IsGrantedAsync("EquipmentManagement.EquipmentDefault"))
        {
            group.AddItem(new ApplicationMenuItem(
                "EquipmentManagement.EquipmentDefault",
                l["Menu:EquipmentDefault"],
                url: "/EquipmentManagement/EquipmentManage/EquipmentInfos/EquipmentInfo/Default"
            ));
        }
        

        // For example, a user granted only EquipmentName gets a group with one child, while a user
        // granted none of the permissions gets nothing added.
        if (group.Items.Count > 0)
        {
            context.Menu.AddItem(group);
        }

    }
}
