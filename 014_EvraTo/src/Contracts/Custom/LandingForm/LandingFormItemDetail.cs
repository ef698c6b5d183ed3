/*
 * Flat model for one landed item. It ties the item to its form through LfdId, LfiId and the
 * reference number, and holds quantities, weight and volume, status and receive status as id,
 * short code and text, component and spare-part details, and receiving-port data. Most quantities
 * and dates are nullable, so null marks a missing value, while the bool flags default to false. A
 * per-location breakdown sits in LocationDetail as LandingFormItemLocationDetail rows, next to
 * single Location, Condition and AvailableStock values on the item itself.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.LandingForm
{
    public class LandingFormItemDetail
    {
        public string VesId { get; set; }
        public string LfiId { get; set; }
        public string LfdId { get; set; }
        public string PilId { get; set; }
        /// <summary>
        /// LandingQuantity is a whole-number count, while Weight and Volume are nullable decimals,
        /// so fractional measures keep exact decimal precision.
        /// </summary>
        public int? LandingQuantity { get; set; }
        public decimal? Weight { get; set; }
        public decimal? Volume { get; set; }
        public string ItemName { get; set; }
        public string MlaIdLandingReason { get; set; }
        public string LandingReason { get; set; }
        public bool? ReturnBackToVessel { get; set; }
        public string MlaIdSource { get; set; }
        public string SourceId { get; set; }
        /// <summary>
        /// A plain bool, false by default; nothing in this class filters deleted items out.
        /// </summary>
        public bool IsDeleted { get; set; }
        public string StatusId { get; set; }
        public string StatusShortCode { get; set; }
        public string StausDescription { get; set; }
        public int? PackageNumber { get; set; }
        public string SourceDescription { get; set; }
        public string OrderLineId { get; set; }
        public bool IsDangerousGoods { get; set; }
        /// <summary>
        /// Received, damaged, scrapped and remaining quantities are separate nullable ints; the
        /// class neither computes nor checks any relation between them.
        /// </summary>
        public int? ReceivedQuantity { get; set; }
        public DateTime? ReceivedOn { get; set; }
        public string ReceiveStatusId { get; set; }
        public string ReceiveStatusShortCode { get; set; }
        public string ReceiveStatus { get; set; }
        public string LfiIdInward { get; set; }
        public string LandingFormReferenceNumber { get; set; }
        public string LandingFormId { get; set; }
        /// <summary>
        /// Nullable here, unlike the non-nullable Guid on JsaDocumentDetail, so an item without an
        /// identifier holds null rather than Guid.Empty.
        /// </summary>
        public Guid? RowIdentifier { get; set; }
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string DrawingPosition { get; set; }
        public string MeasurementUnit { get; set; }
        public int? DamagedQuantity { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public string PtrId { get; set; }
        public string ComponentName { get; set; }
        public string SupplierName { get; set; }
        public string VivId { get; set; }
        public string PgrId { get; set; }
        public bool IsIncorrectItem { get; set; }
        public string Location { get; set; }
        public string Condition { get; set; }
        public int? AvailableStock  { get; set; }
        public string LocationId { get; set; }
        public string ConditionId { get; set; }
        /// <summary>
        /// Each row repeats LfdId, LfiId, PilId and VivId together with its own location, condition
        /// and stock, so a row can be matched to this item. The list is null until a caller assigns
        /// one, and the class does not keep it in step with the single Location, Condition and
        /// AvailableStock values above.
        /// </summary>
        public List<LandingFormItemLocationDetail> LocationDetail { get; set; }
        public string MlaIdAdjustmentReason { get; set; }
        public string AdjustmentRemark { get; set; }
        public int? OrderReceivedQuantity { get; set; }
        public string SsnId { get; set; }
        public string SerialNumber { get; set; }
        public string PlateSheetNumber { get; set; }
        public string MlaIdLandingBasketSource { get; set; }
        public string LandingBasketSourceId { get; set; }
        public string MlaIdLandingBasketReason { get; set; }
        public int? RemainingQuantity { get; set; }
        public int? ScrappedQuantity { get; set; }
        public string ItemType   { get; set; }
        public string ComponentPosition { get; set; }
        public string ComponentMaker { get; set; }
        public string ComponentModel { get; set; }
        public DateTime? ComponentWarrantyDate { get; set; }
        public string ComponentClassCode { get; set; }
        /// <summary>
        /// IsComponentActive, IsReplacementComponent and ReplacementRemarks use the same names as
        /// the fields of ReceiveComponentAction, so values can be copied across by name.
        /// </summary>
        public bool IsComponentActive { get; set; }
        public bool IsReplacementComponent { get; set; }
        public string ReplacementRemarks { get; set; }

        /// <summary>
        /// From here on the fields describe the receiving side: supplier, receiving agent and
        /// company, expected arrival date, and port, country and arrival values laid out like the
        /// landing port fields on LandingFormDetailResponse.
        /// </summary>
        public string SupplierId { get; set; }
        public bool IsLinkedWithRWD { get; set; }
        public string ReceivingAgentCmpId { get; set; }
        public string ReceivingAgentCompanyName { get; set; }
        public DateTime? ReceivingEtaDate { get; set; }
        public string ReceivingPosId { get; set; }
        public string ReceivingPortId { get; set; }
        public string ReceivingPortName { get; set; }
        public string ReceivingCountryName { get; set; }
        public string ReceivingPortStatus { get; set; }
        public DateTime? ReceivingDateOfArrival { get; set; }
    }
}
