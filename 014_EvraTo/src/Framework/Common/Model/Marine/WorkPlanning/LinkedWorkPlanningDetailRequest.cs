/*
 * Request finding linked jobs by vessel, association type, linked table and that table's key.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class LinkedWorkPlanningDetailRequest
    {
        public string VesselId { get; set; }
        public string VlkIdAssociationType { get; set; }
        public string LinkedTable { get; set; }
        public string LinkedPkId { get; set; }
    }
}
