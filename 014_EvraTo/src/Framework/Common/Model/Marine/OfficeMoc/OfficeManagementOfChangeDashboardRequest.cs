/*
 * Dashboard request combining a user menu item and menu type with fleet and vessel filters, plus
 * three toggles for expired permits, open escalations and approved escalations.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    public class OfficeManagementOfChangeDashboardRequest
    {
        public UserMenuItem Item { get; set; }
        public string MenuType { get; set; }
        public string FleetId { get; set; }
        public string VesselId { get; set; }
        public bool IsShowExpiredPermit { get; set; }
        public bool IsShowOpenEscalation { get; set; }
        public bool IsShowApprovedEscalation { get; set; }
    }
}
