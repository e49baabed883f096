// Stand-in for the sign-in and the permission store behind ABP's permission checker: it grants the
// names listed under "Permissions" in appsettings.json, and none when the list is empty.
using Microsoft.Extensions.Configuration;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Authorization.Permissions;

public class PermissionChecker(IConfiguration configuration) : ITransientDependency
{
    public Task<bool> IsGrantedAsync(string name)
    {
        return Task.FromResult(configuration.GetSection("Permissions").Get<string[]>()?.Contains(name) == true);
    }
}
