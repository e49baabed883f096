/*
 * Category DTOs add nothing to the shared shapes; separate create and update types let each have
 * its own mapping.
 */
using Zalvotia.Ics.EquipmentManagement.BaseInfo.Dtos;

namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentCategorys.Dtos;

public class EquipmentCategoryDto : BaseInfoDto;

public class CreateEquipmentCategoryDto : CreateUpdateBaseInfoDto;

public class UpdateEquipmentCategoryDto : CreateUpdateBaseInfoDto;
