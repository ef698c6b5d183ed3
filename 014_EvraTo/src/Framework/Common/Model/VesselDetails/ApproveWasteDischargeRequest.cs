/*
 * Identifies a waste record by string ID and carries its discharge type enum for approval.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class ApproveWasteDischargeRequest
    {

        public string WasteId { get; set; }

        public DischargeType WasteType { get; set; }
    }
}
