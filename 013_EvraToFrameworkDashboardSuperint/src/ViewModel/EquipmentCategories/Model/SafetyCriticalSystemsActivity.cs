/*
 * Declares an empty subclass of ProcurementEquipmentCategoryDetails, so instances carry only the
 * fields and behaviour defined by that base type.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.EquipmentCategories.Model
{
    class SafetyCriticalSystemsActivity : ProcurementEquipmentCategoryDetails
    {
        
    }
}
