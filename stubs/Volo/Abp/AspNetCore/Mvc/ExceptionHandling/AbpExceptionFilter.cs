// Stand-in for ABP's exception filter (its package is not served here): a UserFriendlyException
// answers 403 with its message as text, which the layout's modal script shows to the user.
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace Volo.Abp.AspNetCore.Mvc.ExceptionHandling;

public class AbpExceptionFilter : IExceptionFilter
{
    public void OnException(ExceptionContext context)
    {
        if (context.Exception is UserFriendlyException exception)
        {
            context.Result = new ContentResult { StatusCode = 403, Content = exception.Message };
        }
    }
}
