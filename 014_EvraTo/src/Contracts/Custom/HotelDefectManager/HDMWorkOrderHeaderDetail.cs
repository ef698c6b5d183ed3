/*
 * Groups component, cabin, maker, model and department strings with a PtrId and CabinId in one
 * flat object, and every property is a string that reads null when unset.
 */
#region NameSpaces

using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
#endregion
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HDMWorkOrderHeaderDetail
    {
        public string PtrId { get; set; }

        public string ComponentName { get; set; }

        public string CabinId { get; set; }

        public string CabinName { get; set; }

        public string Maker { get; set; }

        public string Model { get; set; }

        public string DepartmentName { get; set; }

        public string DepartmentShortCode { get; set; }
    }
}
