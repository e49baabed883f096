namespace Zalvotia.Ics.StaffManagement.FileManage;

/// <summary>
/// 临时文件容器
/// </summary>
public class TempFileSystemBlobContainer
{
}
