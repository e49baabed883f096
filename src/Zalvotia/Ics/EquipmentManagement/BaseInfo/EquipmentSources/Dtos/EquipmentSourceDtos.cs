/*
 * Source DTOs; the create DTO also serves as the row type when an imported spreadsheet is read.
 */
using Zalvotia.Ics.EquipmentManagement.BaseInfo.Dtos;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources.Dtos;

public class EquipmentSourceDto : BaseInfoDto;

public class CreateEquipmentSourceDto : CreateUpdateBaseInfoDto;

public class UpdateEquipmentSourceDto : CreateUpdateBaseInfoDto;
