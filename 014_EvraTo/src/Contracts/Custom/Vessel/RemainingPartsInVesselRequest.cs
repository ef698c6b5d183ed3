/*
 * Filter for a remaining-parts lookup by part name, maker reference, drawing position and several
 * ids. Every field is a string and may be left null.
 */
namespace EvraTo.Contracts.Custom.Vessel
{
    public class RemainingPartsInVesselRequest
    {
        public string PartName { get; set; }

        public string VesselOwnerId { get; set; }

        public string MakerReferenceNumber { get; set; }

        public string DrawingPosition { get; set; }

        public string VesId { get; set; }

        public string CoyId { get; set; }

        public string MakerId { get; set; }
    }
}
