/*
 * Describes one vessel inventory part as a data contract. Its ids, maker and plate-sheet
 * references, drawing position and unit are strings. The stock on board, last purchase cost and
 * critical flag are nullable, so missing values stay null rather than becoming zero or false.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class TransferOrderPartResponse
    {
        [DataMember]
        public string VesselInventoryId { get; set; }

        [DataMember]
        public string VesselInventoryName { get; set; }

        [DataMember]
        public string MakersReferenceNumber { get; set; }

        [DataMember]
        public string PlateSheetNumber { get; set; }

        [DataMember]
        public string DrawingPosition { get; set; }

        [DataMember]
        public string MeasurementUnit { get; set; }

        [DataMember]
        public int? RemainingOnBoard { get; set; }

        [DataMember]
        public decimal? LastPurchaseCost { get; set; }

        [DataMember]
        public bool? IsCritical { get; set; }
    }
}
