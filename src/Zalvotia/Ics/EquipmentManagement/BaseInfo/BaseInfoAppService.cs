/*
 * Generic base for the four base-info services: a subclass fixes the entity and DTO types,
 * AutoMapper converts between them, and the injected DbContext loads and saves. Create and update
 * save at once and return the state mapped after saving, so a newly generated Id shows in the
 * result. The list query has two layers so a subclass can narrow the query before the shared name
 * and number filters run.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.EquipmentManagement.EntityFrameworkCore;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo;

/// <summary>
/// 基础资料的查询、新建和修改
/// </summary>
public abstract class BaseInfoAppService<TEntity, TEntityDto, TCreateDto, TUpdateDto>
    : IBaseInfoAppService<TEntityDto, TCreateDto, TUpdateDto>
    where TEntity : BaseInfoEntity
{
    protected readonly EquipmentManagementDbContext _dbContext;
    protected readonly IMapper _objectMapper;

    protected BaseInfoAppService(EquipmentManagementDbContext dbContext, IMapper objectMapper)
    {
        _dbContext = dbContext;
        _objectMapper = objectMapper;
    }

    public virtual async Task<TEntityDto> GetAsync(Guid id)
    {
        return _objectMapper.Map<TEntityDto>(await _dbContext.FindAsync<TEntity>(id));
    }

    public virtual async Task<TEntityDto> CreateAsync(TCreateDto input)
    {
        var entity = _objectMapper.Map<TEntity>(input);
        _dbContext.Add(entity);
        await _dbContext.SaveChangesAsync();
        return _objectMapper.Map<TEntityDto>(entity);
    }

    public virtual async Task<TEntityDto> UpdateAsync(Guid id, TUpdateDto input)
    {
        var entity = await _dbContext.FindAsync<TEntity>(id);
        // Maps onto the tracked instance instead of a new object, so EF sees the changed
        // properties and SaveChanges issues an update.
        _objectMapper.Map(input, entity);
        await _dbContext.SaveChangesAsync();
        return _objectMapper.Map<TEntityDto>(entity);
    }

    /// <summary>
    /// 按名称和编号筛选，空值不限制
    /// </summary>
    public virtual Task<List<TEntityDto>> GetListAsync(string? name, string? no)
    {
        return GetListAsync(_dbContext.Set<TEntity>(), name, no);
    }

    protected async Task<List<TEntityDto>> GetListAsync(IQueryable<TEntity> query, string? name, string? no)
    {
        // Both filters are substring matches, and a null or empty value skips its filter, so name=
        // and no= together return every row.
        var entities = await query
            .Where(x => string.IsNullOrEmpty(name) || x.Name.Contains(name))
            .Where(x => string.IsNullOrEmpty(no) || x.No.Contains(no))
            .ToListAsync();
        return _objectMapper.Map<List<TEntityDto>>(entities);
    }
}
