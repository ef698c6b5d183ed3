namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Model.BaseContracts;

    /// <summary>
    /// Spare search
    /// </summary>
    public class SearchPartRequest : BasePagedRequest
    {
        #region Props
        public string VesselId { get; set; }

        /// <summary>
        /// VivId
        /// </summary>
        public string VesselInventoryId { get; set; }

        /// <summary>
        /// Pmp Id
        /// </summary>
        public string JobId { get; set; }

        /// <summary>
        /// Equipment
        /// </summary>
        public string ComponentId { get; set; }

        /// <summary>
        /// Spare search by name
        /// </summary>
        public string PartId { get; set; }

        public string PartName { get; set; }

        public string MakerReferenceNumber { get; set; }

        public string PlateSheetNumber { get; set; }

        public string DrawingPosition { get; set; }

        /// <summary>
        /// These flags are plain bool and default to false when a caller omits them.
        /// </summary>
        public bool IsStoreConsumables { get; set; }

        public bool LinkSpareToComponent { get; set; }

        /// <summary>
        /// IsFullTextSearch is cased differently from IsFulltextSearch in SearchJobRequest. The two
        /// contracts serialize under different names.
        /// </summary>
        public bool IsFullTextSearch { get; set; }

        /// <summary>
        /// Source type e.g job plan, spare order, PMS, DPR
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public SpareSource Source { get; set; }

        /// <summary>
        /// Source Id e.g job plan Id and Component Id, Order Id, Inspection Id
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        /// Source Type Id e.g from job Alert or from unplanned Maintenance
        /// </summary>
        public string SourceTypeId { get; set; }

        /// <summary>
        /// Pid or system area id
        /// </summary>
        public string PgrId { get; set; }

        /// <summary>
        /// TopSystemAreaId is sent alongside PgrId. Nothing in this class checks that the two
        /// agree.
        /// </summary>
        public string TopSystemAreaId { get; set; }

        /// <summary>
        /// Location
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// Sparepart Barcode
        /// </summary>
        public string BarcodeText { get; set; }

        /// <summary>
        /// MlaId - Part Type filter
        /// </summary>
        public string MlaIdPartType { get; set; }

        public string PilId { get; set; }

        public string SerialNumber { get; set; }

        public string LocationId { get; set; }
        #endregion
    }
}
