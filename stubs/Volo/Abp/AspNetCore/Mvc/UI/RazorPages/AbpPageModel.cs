// Stand-in for ABP's AbpPageModel (its package is not served here): the members this project calls.
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

public abstract class AbpPageModel : PageModel
{
    public IMapper ObjectMapper => HttpContext.RequestServices.GetRequiredService<IMapper>();

    public Type? LocalizationResourceType { get; set; }

    public Type? ObjectMapperContext { get; set; }

    public virtual NoContentResult NoContent() => new();
}
