/*
 * Describes an uploaded file; each instance gets a new 32-digit hyphen-free Guid token at
 * construction, which is the file's name in the temporary container.
 */
namespace Zalvotia.Ics.StaffManagement.FileManage;

/// <summary>
/// 上传文件信息，FileToken 是文件在临时容器中的名称
/// </summary>
public class FileInfoModel
{
    public FileInfoModel(string fileName, string contentType)
    {
        FileName = fileName;
        ContentType = contentType;
    }

    public string FileName { get; }

    public string ContentType { get; }

    public string FileToken { get; } = Guid.NewGuid().ToString("N");
}
