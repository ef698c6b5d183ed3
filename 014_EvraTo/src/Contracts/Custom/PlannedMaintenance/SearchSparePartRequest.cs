using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The paging fields come from BasePagedRequest. The filters below are added on top of them.
    /// </summary>
    public class SearchSparePartRequest : BasePagedRequest
    {
        public string TopSystemAreaId { get; set; }

        public string PgrId { get; set; }

        public string VesId { get; set; }

        /// <summary>
        /// Parent Part
        /// </summary>
        public string PtrId { get; set; }

        /// <summary>
        /// Read together with IsFullTextSearch below, which is false when omitted.
        /// </summary>
        public string PartName { get; set; }

        /// <summary>
        /// To do Full text search
        /// </summary>
        public bool IsFullTextSearch { get; set; }

        /// <summary>
        /// Spare Type(Consumable or Portable) 
        /// </summary>
        public int SpareType { get; set; }

        /// <summary>
        /// Part Type Id
        /// </summary>
        public string PartTypeId { get; set; }

        /// <summary>
        /// Part Type Value
        /// </summary>
        public string PartTypeValue { get; set; }

        /// <summary>
        /// Maker Reference Number
        /// </summary>
        public string MakerReferenceNumber { get; set; }
        /// <summary>
        /// DrawingPosition and PlateSheetNumber are free strings with no summary binding. They are
        /// null when not sent.
        /// </summary>
        public string DrawingPosition { get; set; }

        public string PlateSheetNumber { get; set; }

        /// <summary>
        /// Parts to include in stock report
        /// </summary>
        public int IsIncludeInStockReport { get; set; }

        /// <summary>
        /// Certificate Required
        /// </summary>
        public int IsCertificateRequired { get; set; }

        /// <summary>
        /// Is Dangerous Goods
        /// </summary>
        public int IsDangerousGoods { get; set; }
        
        /// <summary>
        /// ROB Less than Operational Minimum
        /// </summary>
        public int ROBLessThanOprMin { get; set; }

        /// <summary>
        /// ROB Less than Technical Minimum
        /// </summary>
        public int ROBLessThanMin { get; set; }

        /// <summary>
        /// Technical Critical
        /// </summary>
        public int TechnicalCritical { get; set; }

        /// <summary>
        /// Operational Critical
        /// </summary>
        public int OperationalCritical { get; set; }

        /// <summary>
        /// Critical
        /// </summary>
        public int Critical { get; set; }

        /// <summary>
        /// Spare ROB Greater Than Zero
        /// </summary>
        public int ROBGreaterThanZero { get; set; }

        /// <summary>
        /// Find the spares stocked at particular location
        /// </summary>
        public string LocationId { get; set; }

        /// <summary>
        /// For search based on the Barcode for particular spare
        /// </summary>
        public string BarcodeText { get; set; }

        /// <summary>
        /// Nullable bool, so null can be told apart from false. The int flags above cannot do this,
        /// because they bind as 0 when omitted.
        /// </summary>
        public bool? RobBelowAllocatedQuantity { get; set; }

        public bool IsOperationalMinStock { get; set; }

        /// <summary>
        /// Both lists are null unless the client sends them. Check for null before reading.
        /// </summary>
        public List<string> MlaIdsOperationType { get; set; }

        public List<string> MlaIdsType { get; set; }

        /// <summary>
        /// Nullable int, so an omitted value is null, whereas the other int filters read as 0.
        /// </summary>
        public int? NotOrderedSpares { get; set; }

    }
}
