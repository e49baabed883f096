/*
 * Accepts an uploaded Excel file of equipment sources and hands it to the import service. The file
 * is checked for presence and size, read fully into memory, and stored in the temporary blob
 * container under the token of a new FileInfoModel. Only then is the import called with that
 * model.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.BlobStoring;

using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources;
using Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentSources.EquipmentSource.ViewModels;
using Zalvotia.Ics.StaffManagement.FileManage;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentSources.EquipmentSource;

/// <summary>
/// 导入设备来源模态框窗体
/// </summary>
public class ImportModalModel : EquipmentManagementPageModel
{
    private readonly ILogger<ImportModalModel> _logger;
    private readonly IEquipmentSourceAppService _equipmentSourceAppService;
    private readonly IBlobContainer<TempFileSystemBlobContainer> _tempBlobContainer;

    /// <summary>
    /// 编辑界面视图模型
    /// </summary>
    [BindProperty]
    public EditEquipmentSourceViewModel? ViewModel { get; set; }

    /// <summary>
    /// 上传文件对象
    /// </summary>
    [DataType(DataType.Upload)]
    [Display(Name = "设备来源Excel文件")]
    [BindProperty]
    public IFormFile? UploadFile { get; set; }

    public ImportModalModel(IEquipmentSourceAppService service,
        IBlobContainer<TempFileSystemBlobContainer> tempBlobContainer, ILogger<ImportModalModel> logger)
    {
        _logger = logger;
        _tempBlobContainer = tempBlobContainer;
        _equipmentSourceAppService = service;
    }


    public void OnGet()
    {

    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        _logger.LogInformation("OnPostAsync()");

        try
        {
            var uploadFile = UploadFile;
            if (uploadFile == null)
            {
                throw new UserFriendlyException(message: "上传文件为空！");
            }

            //判断上传文件
            var maxSize = 1024 * 1024 * 100;    //100M
            if (uploadFile.Length > maxSize)
            {
                throw new UserFriendlyException("上传最大文件为100M");
            }

            var fileDto = new FileInfoModel(uploadFile.FileName, uploadFile.ContentType);
            byte[] fileBytes;
            using (var stream = uploadFile.OpenReadStream())
            {
                // The whole upload is buffered into one array, up to the 100 MB limit above.
                fileBytes = stream.GetAllBytes();
            }
            // This must come before the import call, which is given only fileDto, so the bytes are
            // stored under fileDto.FileToken first.
            await _tempBlobContainer.SaveAsync(fileDto.FileToken, fileBytes);

            await _equipmentSourceAppService.ImportCreateOrUpdateEquipmentSources(fileDto);
        }
        catch (UserFriendlyException e)
        {
            // Only the message is carried into the new exception; exceptions of other types are
            // not caught and propagate as they are.
            throw new UserFriendlyException(e.Message);
        }
        return NoContent();
    }
}
