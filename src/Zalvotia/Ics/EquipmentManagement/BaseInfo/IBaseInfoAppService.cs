/*
 * Single-item operations every base-info service offers: read by Id, create, and update by Id.
 */
namespace Zalvotia.Ics.EquipmentManagement.BaseInfo;

public interface IBaseInfoAppService<TEntityDto, TCreateDto, TUpdateDto>
{
    Task<TEntityDto> GetAsync(Guid id);

    Task<TEntityDto> CreateAsync(TCreateDto input);

    Task<TEntityDto> UpdateAsync(Guid id, TUpdateDto input);
}
