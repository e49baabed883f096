// Stand-in for ABP's EntityDto<TKey> (its package is not served here).
namespace Volo.Abp.Application.Dtos;

public abstract class EntityDto<TKey>
{
    public TKey Id { get; set; } = default!;
}
