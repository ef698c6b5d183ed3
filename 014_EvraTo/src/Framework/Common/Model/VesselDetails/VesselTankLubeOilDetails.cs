/*
 * One lube oil tank row for a vessel: name, service, and GrdId, VctId and lube oil type lookup
 * ids. It also holds a deleted flag and nullable Sg, capacity and weight decimals.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselTankLubeOilDetails
    {
        public string TloId { get; set; }

        public string VesId { get; set; }

        public string GrdId { get; set; }

        public string TloName { get; set; }

        public string TloService { get; set; }

        public string VctId { get; set; }

        public string VlkIdLubOiltype { get; set; }

        public bool TloDeleted { get; set; }

        public decimal? TloSg { get; set; }

        public decimal? TloCapacity { get; set; }

        public decimal? TloWeight { get; set; }
    }
}
