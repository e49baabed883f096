/*
 * Page model for the equipment info list; its GET handler completes without doing any work.
 */
using System;
using System.Threading.Tasks;
namespace Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.EquipmentManage.EquipmentInfos.EquipmentInfo;

public class IndexModel : EquipmentManagementPageModel
{
    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
