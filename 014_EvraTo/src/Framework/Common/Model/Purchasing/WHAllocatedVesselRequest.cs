/*
 * Pairs a vessel and company with the vessel and company it is allocated to.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class WHAllocatedVesselRequest
    {
        public string VesselId { get; set; }

        public string CoyId { get; set; }

        public string AllocatedVesselId { get; set; }

        public string AllocatedCoyId { get; set; }
    }
}
