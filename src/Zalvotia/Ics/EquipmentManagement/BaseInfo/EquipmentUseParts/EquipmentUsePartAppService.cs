/*
 * Use-part service built entirely from the generic base; create and update take the same input
 * DTO, so a single input-to-entity mapping covers both.
 */
using AutoMapper;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentUseParts.Dtos;
using Zalvotia.Ics.EquipmentManagement.EntityFrameworkCore;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentUseParts;

public class EquipmentUsePartAppService(EquipmentManagementDbContext dbContext, IMapper objectMapper)
    : BaseInfoAppService<EquipmentUsePart, EquipmentUsePartDto, CreateUpdateEquipmentUsePartDto, CreateUpdateEquipmentUsePartDto>(dbContext, objectMapper), IEquipmentUsePartAppService, ITransientDependency;
