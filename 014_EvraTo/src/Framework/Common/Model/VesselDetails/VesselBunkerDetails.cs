/*
 * Flat record of one bunker entry: several id, name and type strings, a BntDeleted flag defaulting
 * to false, and nullable decimals BntSg, BntCapacity and BntWeight that stay null when unknown.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;


namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselBunkerDetails
    {
        public string BntId { get; set; }
        public string VesId { get; set; }
        public string BntName { get; set; }
        public string VlkIdBunkerSubType { get; set; }
        public string VlkIdBunkerType { get; set; }
        public string VlkIdFreshWaterType { get; set; }
        public string BntType { get; set; }
        public string VctId { get; set; }
        public bool BntDeleted { get; set; }
        public decimal? BntSg { get; set; }
        public decimal? BntCapacity { get; set; }
        public decimal? BntWeight { get; set; }
    }
}
