/*
 * Holds the values a department list is filtered by: active, vessel, marine and hotel maintenance
 * flags, vessel name and id, project description, and two nullable validity flags.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class DepartmentFilter
    {
        public bool IsActive { get; set; }
        public bool IsVessel { get; set; }
        public string VesselName { get; set; }
        public string VesselId { get; set; }
        public string ProjectDescription { get; set; }
        public bool? IsValidPO { get; set; }
        public bool? IsValidForEntity { get; set; }
        public bool IsUsedInMarine { get; set; }
        public bool IsHotelMaintenance { get; set; }
    }
}
