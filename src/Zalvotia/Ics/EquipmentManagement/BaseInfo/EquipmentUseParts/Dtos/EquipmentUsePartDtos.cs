/*
 * Use-part DTOs, where one input type serves both create and update.
 */
using Zalvotia.Ics.EquipmentManagement.BaseInfo.Dtos;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentUseParts.Dtos;

public class EquipmentUsePartDto : BaseInfoDto;

public class CreateUpdateEquipmentUsePartDto : CreateUpdateBaseInfoDto;
