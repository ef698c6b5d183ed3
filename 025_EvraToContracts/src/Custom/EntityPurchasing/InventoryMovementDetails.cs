/*
 * Describes one inventory movement: the product and company, quantities, reason, cost, credit and
 * debit accounts, accounting auxiliaries and a list of per-location quantities. It also carries
 * vessel, office and journal-date fields. Nested objects travel with it as further data contracts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class InventoryMovementDetails
    {
        [DataMember]
        public string EpiId { get; set; }

        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string ProductName { get; set; }

        [DataMember]
        public string MakersRef { get; set; }

        /// <summary>
        /// Allocated, OnHandBalance and Quantity are non-nullable ints, so an unsent value arrives
        /// as 0.
        /// </summary>
        [DataMember]
        public int Allocated { get; set; }

        [DataMember]
        public int OnHandBalance { get; set; }

        [DataMember]
        public string InventoryHistoryReasonId { get; set; }

        [DataMember]
        public int Quantity { get; set; }

        /// <summary>
        /// A null UnitCost means no cost was supplied, which is different from a cost of zero.
        /// </summary>
        [DataMember]
        public decimal? UnitCost { get; set; }

        [DataMember]
        public string WarehouseId { get; set; }

        [DataMember]
        public string MovementRef { get; set; }

        [DataMember]
        public string MovementReason { get; set; }

        [DataMember]
        public int Attribute { get; set; }

        /// <summary>
        /// Account ids for the credit and debit sides of the movement.
        /// </summary>
        [DataMember]
        public string CrAccountId { get; set; }

        [DataMember]
        public string DrAccountId { get; set; }

        /// <summary>
        /// Non-nullable, so an unset expiry arrives as DateTime.MinValue instead of null.
        /// </summary>
        [DataMember]
        public DateTime ExpiryDate { get; set; }

        /// <summary>
        /// Accounting auxiliary detail from the shared accounts contracts, serialized as a nested
        /// object.
        /// </summary>
        [DataMember]
        public AuxiliaryDetail AccAuxiliaries { get; set; }

        /// <summary>
        /// Per-location quantities; the list can be null when nothing was sent, so readers must
        /// check before iterating.
        /// </summary>
        [DataMember]
        public List<InventoryLocationDetails> ProductLocations { get; set; }

        [DataMember]
        public string InventoryHistoryDescription { get; set; }

        [DataMember]
        public string CoyIdVes { get; set; }

        [DataMember]
        public string VesId { get; set; }

        [DataMember]
        public string OfficeId { get; set; }

        [DataMember]
        public DateTime? JournalDate { get; set; }
    }
}
