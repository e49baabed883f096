/*
 * Declares every object mapping the module uses, in the same chain per type: entity to read DTO,
 * create and update DTOs to entity, page view models to DTOs for posted forms, and read DTO back
 * to the edit view model to fill an edit form. Only these pairs are registered, so mapping any
 * other pair fails at run time.
 */
using AutoMapper;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentCategorys;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentCategorys.Dtos;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentNames;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentNames.Dtos;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentSources.Dtos;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentUseParts;
using Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentUseParts.Dtos;
using Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentCategorys.EquipmentCategory.ViewModels;
using Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentNames.EquipmentName.ViewModels;
using Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentSources.EquipmentSource.ViewModels;
using Zalvotia.Ics.EquipmentManagement.Web.Pages.EquipmentManagement.BaseInfo.EquipmentUseParts.EquipmentUsePart.ViewModels;

namespace Zalvotia.Ics.EquipmentManagement.Web;

public class EquipmentManagementWebAutoMapperProfile : Profile
{
    public EquipmentManagementWebAutoMapperProfile()
    {
        CreateMap<EquipmentCategory, EquipmentCategoryDto>();
        CreateMap<CreateEquipmentCategoryDto, EquipmentCategory>();
        // Also drives Map(input, entity) in UpdateAsync, copying Name and No onto the tracked
        // entity; the Id is untouched since the input has none.
        CreateMap<UpdateEquipmentCategoryDto, EquipmentCategory>();
        CreateMap<CreateEquipmentCategoryViewModel, CreateEquipmentCategoryDto>();
        CreateMap<EditEquipmentCategoryViewModel, UpdateEquipmentCategoryDto>();
        CreateMap<EquipmentCategoryDto, EditEquipmentCategoryViewModel>();

        CreateMap<EquipmentName, EquipmentNameDto>();
        // EquipmentCategoryId maps by name, which lets an edit move a name to another category.
        CreateMap<CreateEquipmentNameDto, EquipmentName>();
        CreateMap<UpdateEquipmentNameDto, EquipmentName>();
        CreateMap<CreateEquipmentNameViewModel, CreateEquipmentNameDto>();
        CreateMap<EditEquipmentNameViewModel, UpdateEquipmentNameDto>();
        CreateMap<EquipmentNameDto, EditEquipmentNameViewModel>();

        CreateMap<EquipmentSource, EquipmentSourceDto>();
        // Also used by the import, which turns each spreadsheet row, read as this create DTO, into
        // a new source.
        CreateMap<CreateEquipmentSourceDto, EquipmentSource>();
        CreateMap<UpdateEquipmentSourceDto, EquipmentSource>();
        CreateMap<CreateEquipmentSourceViewModel, CreateEquipmentSourceDto>();
        CreateMap<EditEquipmentSourceViewModel, UpdateEquipmentSourceDto>();
        CreateMap<EquipmentSourceDto, EditEquipmentSourceViewModel>();

        CreateMap<EquipmentUsePart, EquipmentUsePartDto>();
        // The single use-part input type serves both create and update through this one map.
        CreateMap<CreateUpdateEquipmentUsePartDto, EquipmentUsePart>();
        CreateMap<CreateEditEquipmentUsePartViewModel, CreateUpdateEquipmentUsePartDto>();
        CreateMap<EquipmentUsePartDto, CreateEditEquipmentUsePartViewModel>();
    }
}
