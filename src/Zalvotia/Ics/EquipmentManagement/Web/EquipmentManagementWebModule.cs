/*
 * ABP module that registers Razor Pages with localized validation messages, the AutoMapper
 * profiles from this assembly, the SQLite context and the menu contributor.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.AspNetCore.Mvc.UI;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Zalvotia.Ics.EquipmentManagement.EntityFrameworkCore;
using Zalvotia.Ics.EquipmentManagement.Localization;
using Zalvotia.Ics.EquipmentManagement.Web.Menus;

namespace Zalvotia.Ics.EquipmentManagement.Web;

[DependsOn(typeof(AbpAspNetCoreMvcUiModule))]
public class EquipmentManagementWebModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // With the content root as page root, page URLs follow the folder layout, such as
        // /EquipmentManagement/BaseInfo/..., and every data-annotation message is looked up in one
        // resource.
        context.Services.AddRazorPages(options => options.RootDirectory = "/")
            .AddDataAnnotationsLocalization(options => options.DataAnnotationLocalizerProvider =
                (_, factory) => factory.Create(typeof(EquipmentManagementResource)));
        context.Services.AddAutoMapper(typeof(EquipmentManagementWebModule));
        context.Services.AddDbContext<EquipmentManagementDbContext>(options =>
            options.UseSqlite(context.Services.GetConfiguration().GetConnectionString("Default")));
        Configure<AbpNavigationOptions>(options => options.MenuContributors.Add(new EquipmentManagementMenuContributor()));
    }
}
