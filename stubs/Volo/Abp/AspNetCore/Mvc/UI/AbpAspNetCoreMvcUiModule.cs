// Stand-in for ABP's MVC UI modules (their packages are not served here): registers the stand-ins
// of this folder; its layout is Shared/_Layout.cshtml.
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.ExceptionHandling;
using Volo.Abp.BlobStoring;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI;

public class AbpAspNetCoreMvcUiModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<MvcOptions>(options => options.Filters.Add<AbpExceptionFilter>());
        context.Services.AddTransient(typeof(IBlobContainer<>), typeof(FileSystemBlobContainer<>));
    }
}
