using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Response for find spare response
    /// </summary>
    public class FindSpareResponse
    {
        /// <summary>
        /// Spare id
        /// </summary>
        public string PartId { get; set; }

        /// <summary>
        /// Vessel inventory id
        /// </summary>
        public string VesselInventoryId { get; set; }

        /// <summary>
        /// Spare Source
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public SpareSource? Source { get; set; }

        /// <summary>
        /// Spare Part Name
        /// </summary>
        public string PartName { get; set; }

        /// <summary>
        /// Spare Maker Reference
        /// </summary>
        public string MakerReferenceNumber { get; set; }

        /// <summary>
        /// Spare Drawing Position
        /// </summary>
        public string DrawingPosition { get; set; }

        /// <summary>
        /// Spare PlateSheetNumber
        /// </summary>
        public string PlateSheetNumber { get; set; }

        /// <summary>
        /// Measurement Unit Id
        /// </summary>
        public string MeasurementUnitId { get; set; }

        /// <summary>
        /// Measurement Unit Description
        /// </summary>
        public string MeasurementUnitDesc { get; set; }

        /// <summary>
        /// Remaining On Board
        /// </summary>
        public int? RemainingOnBoard { get; set; }

        /// <summary>
        /// List of mapped component space delimited
        /// </summary>
        public string MappedComponents { get; set; }
    }
}
