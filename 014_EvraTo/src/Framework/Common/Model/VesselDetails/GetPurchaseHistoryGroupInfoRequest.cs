/*
 * Pairs a component history request with group info for a grouped purchase history query; both are
 * null unless set.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetPurchaseHistoryGroupInfoRequest
    {
        public ComponentHistoryRequest History { get; set; }
        public GroupInfo Info { get; set; }
    }
}
