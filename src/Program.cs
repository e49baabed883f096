/*
 * Boots the web host: the equipment module registers its services, the SQLite schema is created if
 * absent, and four GET endpoints return filtered base-info lists as JSON, which the list pages
 * call.
 */
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentCategorys;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentNames;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentUseParts;
using Zalvotia.Ics.EquipmentManagement.EntityFrameworkCore;
using Zalvotia.Ics.EquipmentManagement.Web;

var builder = WebApplication.CreateBuilder(args);
builder.Services.ReplaceConfiguration(builder.Configuration);
var application = builder.Services.AddApplication<EquipmentManagementWebModule>();
var app = builder.Build();
// Module initialization needs the built service provider, so it runs after Build and before any
// request is served.
application.Initialize(app.Services);
using (var scope = app.Services.CreateScope())
{
    // EnsureCreated builds the tables from the model on first start and does nothing when the
    // database already exists; no migrations are involved.
    scope.ServiceProvider.GetRequiredService<EquipmentManagementDbContext>().Database.EnsureCreated();
}

app.MapRazorPages();
app.MapGet("/api/equipment-management/equipment-categories",
    (IEquipmentCategoryAppService service, string? name, string? no) => service.GetListAsync(name, no));
app.MapGet("/api/equipment-management/equipment-names",
    (IEquipmentNameAppService service, string? equipmentCategoryId, string? name, string? no) =>
        service.GetListAsync(string.IsNullOrEmpty(equipmentCategoryId) ? null : Guid.Parse(equipmentCategoryId), name, no));
app.MapGet("/api/equipment-management/equipment-sources",
    (IEquipmentSourceAppService service, string? name, string? no) => service.GetListAsync(name, no));
app.MapGet("/api/equipment-management/equipment-use-parts",
    (IEquipmentUsePartAppService service, string? name, string? no) => service.GetListAsync(name, no));
app.Run();
