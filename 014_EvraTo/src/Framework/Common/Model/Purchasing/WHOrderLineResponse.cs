/*
 * One warehouse order line with part, maker reference and unit, ordered, received and damaged
 * quantities, a document count, two Byte? values, receipt date, status enum and damage remark.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class WHOrderLineResponse
    {
        public string VivId { get; set; }
        /// <summary>
        /// RodId and the received-state members match OrderLineList in both name and type.
        /// </summary>
        public string RodId { get; set; }
        public int? RodLineNumber { get; set; }
        public string PartName { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string UnitOfMeasurement { get; set; }
        public int? RodQuantityOrdered { get; set; }
        public int? RodQuantityRecieved { get; set; }
        public int? RodQuantityDamaged { get; set; }
        public int? DocumentCount { get; set; }
        public Byte? RodPoorQuality { get; set; }
        public Byte? RodIncorrectItem { get; set; }
        public DateTime? RodDateReceived { get; set; }
        /// <summary>
        /// Nullable, so a line with no status is null rather than the enum's zero value.
        /// </summary>
        public PurchaseOrderStatus? RodStatus { get; set; }
        public string RodQuantityDamagedRemark { get; set; }
    }
}
