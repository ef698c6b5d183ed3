/*
 * Carries the area, group, defect type and vessel ids for a department auto-assign request, all as
 * strings.
 */
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectAutoAssignDepartmentRequest
    {
        public string AreaId { get; set; }

        public string GroupId { get; set; }
        
        public string DefectTypeId { get; set; }

        public string VesselId { get; set; }
    }
}
