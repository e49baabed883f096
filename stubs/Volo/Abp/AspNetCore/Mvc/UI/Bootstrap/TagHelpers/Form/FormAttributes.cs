// Stand-in for ABP's Bootstrap form attributes (their package is not served here): they record the
// size and the page's list of select items; the views render the fields with ASP.NET's tag helpers.
namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

public enum AbpFormControlSize
{
    Small
}

public class FormControlSizeAttribute(AbpFormControlSize size) : Attribute
{
    public AbpFormControlSize Size { get; } = size;
}

public class SelectItemsAttribute(string itemsListPropertyName) : Attribute
{
    public string ItemsListPropertyName { get; } = itemsListPropertyName;
}
