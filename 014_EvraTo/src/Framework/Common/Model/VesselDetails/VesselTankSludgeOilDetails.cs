/*
 * One sludge oil tank row for a vessel: compartment, remarks, a nullable IsIoppTank flag, a
 * deleted flag, and nullable Sg, volume and weight decimals.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselTankSludgeOilDetails
    {
        public string TslId { get; set; }

        public string VesId { get; set; }

        public string TslCompart { get; set; }

        public string TslRemarks { get; set; }

        public bool? TslIsIoppTank { get; set; }

        public bool TslDeleted { get; set; }

        public decimal? TslSg { get; set; }

        public decimal? TslVolume { get; set; }

        public decimal? TslWeight { get; set; }
    }
}
