/*
 * Source service that adds a spreadsheet import to the shared base-info operations. The uploaded
 * file is fetched from a temporary blob container by its token, and each row either renames the
 * source with the same number or creates a new source.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using MiniExcelLibs;
using Volo.Abp.BlobStoring;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources.Dtos;
using Zalvotia.Ics.EquipmentManagement.EntityFrameworkCore;
using Zalvotia.Ics.StaffManagement.FileManage;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources;

public class EquipmentSourceAppService(EquipmentManagementDbContext dbContext, IMapper objectMapper,
    IBlobContainer<TempFileSystemBlobContainer> tempBlobContainer)
    : BaseInfoAppService<EquipmentSource, EquipmentSourceDto, CreateEquipmentSourceDto, UpdateEquipmentSourceDto>(dbContext, objectMapper),
        IEquipmentSourceAppService, ITransientDependency
{
    /// <summary>
    /// 读取临时容器中的 Excel 文件第一个工作表（表头 Name、No）：编号已存在则更新名称，否则新建
    /// </summary>
    public virtual async Task<List<EquipmentSourceDto>> ImportCreateOrUpdateEquipmentSources(FileInfoModel file)
    {
        // The whole file is read into memory before any row is parsed.
        using var stream = new MemoryStream(await tempBlobContainer.GetAllBytesAsync(file.FileToken));
        var result = new List<EquipmentSourceDto>();
        foreach (var row in stream.Query<CreateEquipmentSourceDto>())
        {
            // Only the number is matched, and exactly; because each row is saved before the next
            // lookup, a repeated number later in the same file updates the source the earlier row
            // created.
            var equipmentSource = await _dbContext.EquipmentSources.FirstOrDefaultAsync(x => x.No == row.No);
            if (equipmentSource == null)
            {
                equipmentSource = _objectMapper.Map<EquipmentSource>(row);
                _dbContext.Add(equipmentSource);
            }
            else
            {
                equipmentSource.Name = row.Name;
            }
            await _dbContext.SaveChangesAsync();
            result.Add(_objectMapper.Map<EquipmentSourceDto>(equipmentSource));
        }
        return result;
    }
}
