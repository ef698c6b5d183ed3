/*
 * Two plain property bags of strings. One carries a set of optional record identifiers; the other
 * describes a navigation target by view name, module name, URL and navigation type. Neither class
 * checks or links its values, and any of them may be null.
 */
using System.Web;

namespace EvraTo.Framework.Common.Model.Notification
{
    public class ChatDataParameter
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string InspectionId { get; set; }
        public string FindingId { get; set; }
        public string VesselCertificateId { get; set; }
        public string IncidentId { get; set; }
        public string PositionListId { get; set; }
        public string CrewId { get; set; }

        public string DwoId { get; set; }
        public string PwoId { get; set; }

    }
    public class ChatNavigationParameter
    {
        public string ViewName { get; set; }
        public string ModuleName { get; set; }

        public string URL { get; set; }
        public string NavigationType { get; set; }

    }
}
