/*
 * One bilge tank row for a vessel: compartment, remarks, a nullable IsIoppTank flag, a deleted
 * flag, and nullable Sg, volume and weight decimals.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselTankBilgeDetails
    {
        public string TbgId { get; set; }

        public string VesId { get; set; }

        public string TbgCompart { get; set; }

        public string TbgRemarks { get; set; }

        public bool? TbgIsIoppTank { get; set; }

        public bool TbgDeleted { get; set; }

        public decimal? TbgSg { get; set; }

        public decimal? TbgVolume { get; set; }

        public decimal? TbgWeight { get; set; }
    }
}
