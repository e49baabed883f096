/*
 * Shared shape of every base-info row: a Guid key plus the name and number that the list filters
 * search.
 */
namespace Zalvotia.Ics.EquipmentManagement.BaseInfo;

/// <summary>
/// 基础资料：名称和编号
/// </summary>
public abstract class BaseInfoEntity
{
    public Guid Id { get; set; }

    public string Name { get; set; } = null!;

    public string No { get; set; } = null!;
}
