/*
 * Holds one item row of a landing form, as carried in LandingFormDetail.LandingItems. Landing,
 * receiving, stock, order and component fields sit side by side. It has no methods, and every
 * member is an auto-property, so no rule between fields is enforced, such as one quantity not
 * exceeding another.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.LandingForm
{
    public class LandingFormItemDetail
    {
        public string VesId { get; set; }

        public string LfiId { get; set; }

        /// <summary>
        /// Has the same name as the LfdId field on LandingFormDetail.
        /// </summary>
        public string LfdId { get; set; }

        public string PilId { get; set; }

        /// <summary>
        /// Quantity fields here are int?, so a missing value is null and stays distinct from an
        /// explicit 0.
        /// </summary>
        public int? LandingQuantity { get; set; }

        /// <summary>
        /// Weight and Volume use decimal?, so fractional values keep exact base-10 precision; for
        /// example, 2.5 stays 2.5 rather than becoming a binary approximation.
        /// </summary>
        public decimal? Weight { get; set; }

        public decimal? Volume { get; set; }

        public string ItemName { get; set; }

        public string MlaIdLandingReason { get; set; }
        public string LandingReason { get; set; }

        /// <summary>
        /// Has three states: true, false, or null when not set.
        /// </summary>
        public bool? ReturnBackToVessel { get; set; }
        public string MlaIdSource { get; set; }
        public string SourceId { get; set; }
        /// <summary>
        /// Plain bool flags such as this one default to false when not assigned, so an unset row
        /// reads as not deleted.
        /// </summary>
        public bool IsDeleted { get; set; }

        public string StatusId { get; set; }
        public string StatusShortCode { get; set; }
        public string StausDescription { get; set; }

        public int? PackageNumber { get; set; }
        public string SourceDescription { get; set; }

        public string OrderLineId { get; set; }
        public bool IsDangerousGoods { get; set; }

        public int? ReceivedQuantity { get; set; }
        public DateTime? ReceivedOn { get; set; }
        public string ReceiveStatusId { get; set; }

        public string ReceiveStatusShortCode { get; set; }

        public string ReceiveStatus { get; set; }

        public string LfiIdInward { get; set; }
        public string LandingFormReferenceNumber { get; set; }

        public string LandingFormId { get; set; }
        /// <summary>
        /// Nullable Guid, so an absent value is null rather than Guid.Empty.
        /// </summary>
        public Guid? RowIdentifier { get; set; }
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string DrawingPosition { get; set; }
        public string MeasurementUnit { get; set; }
        public int? DamagedQuantity { get; set; }
        /// <summary>
        /// ReceivedOn and ReceivedDate are separate nullable DateTime fields, and nothing in this
        /// class keeps them in step.
        /// </summary>
        public DateTime? ReceivedDate { get; set; }
        public string PtrId { get; set; }
        public string ComponentName { get; set; }
        public string SupplierName { get; set; }
        public string VivId { get; set; }
        public string PgrId { get; set; }
        public bool IsIncorrectItem { get; set; }
        public string Location { get; set; }
        public string Condition { get; set; }
        public int? AvailableStock { get; set; }
        public string LocationId { get; set; }
        public string ConditionId { get; set; }
        public string MlaIdAdjustmentReason { get; set; }
        public string AdjustmentRemark { get; set; }

        public int? OrderReceivedQuantity { get; set; }
        public string SsnId { get; set; }
        public string SerialNumber { get; set; }
        public string PlateSheetNumber { get; set; }

        public string MlaIdLandingBasketSource { get; set; }
        public string LandingBasketSourceId { get; set; }
        public string MlaIdLandingBasketReason { get; set; }
        /// <summary>
        /// RemainingQuantity and ScrappedQuantity are stored values and are not computed from the
        /// other quantities.
        /// </summary>
        public int? RemainingQuantity { get; set; }
        public int? ScrappedQuantity { get; set; }
        public string ItemType { get; set; }
        public string ComponentPosition { get; set; }
        public string ComponentMaker { get; set; }
        public string ComponentModel { get; set; }
        public DateTime? ComponentWarrantyDate { get; set; }
        public string ComponentClassCode { get; set; }
        public bool IsComponentActive { get; set; }
        public bool IsReplacementComponent { get; set; }
        public string ReplacementRemarks { get; set; }
        public string SupplierId { get; set; }
    }
}
