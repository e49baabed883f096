/*
 * EF Core context with one table per base-info type; each property simply returns Set<T>(), the
 * same set the generic base service reaches through Set<TEntity>().
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentCategorys;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentNames;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentUseParts;

namespace Zalvotia.Ics.EquipmentManagement.EntityFrameworkCore;

public class EquipmentManagementDbContext(DbContextOptions<EquipmentManagementDbContext> options) : DbContext(options)
{
    public DbSet<EquipmentCategory> EquipmentCategories => Set<EquipmentCategory>();

    public DbSet<EquipmentName> EquipmentNames => Set<EquipmentName>();

    public DbSet<EquipmentSource> EquipmentSources => Set<EquipmentSource>();

    public DbSet<EquipmentUsePart> EquipmentUseParts => Set<EquipmentUsePart>();
}
