/*
 * Declares HotelDefectManagerFilters as an empty class with no state or behavior.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;


namespace EvraTo.Framework.Common.ModuleNavigation.HotelDefectManager
{
    public class HotelDefectManagerFilters
    {
    }
}
