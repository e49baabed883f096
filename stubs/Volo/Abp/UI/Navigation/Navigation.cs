// Stand-in for ABP's navigation (its package is not served here): the menu types, the options that
// hold the contributors, and the manager that builds a named menu from them for the layout.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.UI.Navigation;

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public class AbpNavigationOptions
{
    public List<IMenuContributor> MenuContributors { get; } = new();
}

public class ApplicationMenuItem(string name, string displayName, string? url = null)
{
    public string Name { get; } = name;

    public string DisplayName { get; } = displayName;

    public string? Url { get; } = url;

    public List<ApplicationMenuItem> Items { get; } = new();

    /// <summary>
    /// AddItem returns nothing here, unlike ABP's, which returns the item it was called on so calls
    /// can be chained.
    /// </summary>
    public void AddItem(ApplicationMenuItem item) => Items.Add(item);
}

public class ApplicationMenu(string name) : ApplicationMenuItem(name, name);

public class MenuConfigurationContext(ApplicationMenu menu, IServiceProvider serviceProvider)
{
    public ApplicationMenu Menu { get; } = menu;

    public IStringLocalizer GetLocalizer<T>() => serviceProvider.GetRequiredService<IStringLocalizer<T>>();

    public Task<bool> IsGrantedAsync(string name) => serviceProvider.GetRequiredService<PermissionChecker>().IsGrantedAsync(name);
}

public class MenuManager(IOptions<AbpNavigationOptions> options, IServiceProvider serviceProvider) : ITransientDependency
{
    public async Task<ApplicationMenu> GetAsync(string name)
    {
        var menu = new ApplicationMenu(name);
        foreach (var contributor in options.Value.MenuContributors)
        {
            await contributor.ConfigureMenuAsync(new MenuConfigurationContext(menu, serviceProvider));
        }
        return menu;
    }
}
