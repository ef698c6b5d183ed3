/*
 * Flat part search result with names, references, measurement unit and optional fitted and
 * required quantities.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class SearchPartResponse
    {
        public string PartId { get; set; }
        public string VesselInventoryId { get; set; }
        public string PtsId { get; set; }
        public string PartName { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string DrawingPosition { get; set; }
        public string MeasurUnit { get; set; }
        public int? NumberFitted { get; set; }
        /// <summary>
        /// Nullable float, unlike the int NumberFitted, so fractional quantities fit here.
        /// </summary>
        public float? QuantityRequired { get; set; }
    }
}
