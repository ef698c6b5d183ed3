/*
 * One ballast tank row for a vessel: compartment, VctId, remarks and a deleted flag. Its Sg,
 * volume and weight decimals are nullable, so missing figures stay null.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselTankBallDetails
    {
        public string VtbId { get; set; }

        public string VesId { get; set; }

        public string VtbCompart { get; set; }

        public string VctId { get; set; }

        public string VtbRemarks { get; set; }

        public bool VtbDeleted { get; set; }

        public decimal? VtbSg { get; set; }

        public decimal? VtbVolume { get; set; }

        public decimal? VtbWeight { get; set; }
    }
}
