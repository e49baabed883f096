/*
 * Base for this module's page models: the constructor sets the localization resource and the
 * object-mapper context that the derived pages' ObjectMapper.Map calls use.
 */
using Zalvotia.Ics.EquipmentManagement.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.EquipmentManagement.Web.Pages;

/* Inherit your PageModel classes from this class.
 */
public abstract class EquipmentManagementPageModel : AbpPageModel
{
    protected EquipmentManagementPageModel()
    {
        LocalizationResourceType = typeof(EquipmentManagementResource);
        ObjectMapperContext = typeof(EquipmentManagementWebModule);
    }
}
