/*
 * Declares a type that adds nothing to ProcurementEquipmentCategoryDetails, so it carries the same
 * data and behaves the same as its base.
 */
using EvraTo.Contracts;
using EvraTo.Contracts.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.EquipmentCategories.Model;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.EquipmentCategories.Model
{
    class BusinessCriticalSystemsActivity : ProcurementEquipmentCategoryDetails
    {

    }
}
