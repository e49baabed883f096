/*
 * Category service that takes all its create, read, update and list behavior from the generic
 * base; ITransientDependency makes ABP register it transient.
 */
using AutoMapper;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentCategorys.Dtos;
using Zalvotia.Ics.EquipmentManagement.EntityFrameworkCore;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentCategorys;

public class EquipmentCategoryAppService(EquipmentManagementDbContext dbContext, IMapper objectMapper)
    : BaseInfoAppService<EquipmentCategory, EquipmentCategoryDto, CreateEquipmentCategoryDto, UpdateEquipmentCategoryDto>(dbContext, objectMapper), IEquipmentCategoryAppService, ITransientDependency;
