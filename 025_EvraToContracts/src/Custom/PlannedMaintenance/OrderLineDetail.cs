/*
 * Describes one purchase order line as a data contract. It covers the ordered part, the component
 * it belongs to, stock levels, the quantities from requested through received, price and catalogue
 * source references. Most counts and flags are nullable, so an unknown value stays null instead of
 * reading as zero or false. The exceptions are SequenceNumber, IsDeleted, AttachmentCount and
 * MappedUniqueIdentifierCount, which fall back to 0 or false when absent. Every property is a
 * [DataMember] named after the property itself.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /* Datacontract containing the details about the order line item. */
    [DataContract]
    public class OrderLineDetail
    {
        [DataMember]
        public string OrderLineId { get; set; }
        [DataMember]
        public string ComponentPosition { get; set; }
        [DataMember]
        public string ComponentClassCode { get; set; }
        [DataMember]
        public string ComponentModel { get; set; }
        [DataMember]
        public string ComponentMaker { get; set; }
        [DataMember]
        public string VesselInventoryId { get; set; }
        [DataMember]
        public string ComponentId { get; set; }
        /// <summary>
        /// Nullable, so an order line whose certificate state is unknown can send null rather than
        /// false.
        /// </summary>
        [DataMember]
        public bool? CertificateReceived { get; set; }
        [DataMember]
        public int SequenceNumber { get; set; }

        [DataMember]
        public string ComponentName { get; set; }
        [DataMember]
        public string PartName { get; set; }
        [DataMember]
        public string MakerReference { get; set; }
        [DataMember]
        public string DrawingPosition { get; set; }
        [DataMember]
        public string PlateSheetNumber { get; set; }
        [DataMember]
        public string OrderlineNotes { get; set; }
        [DataMember]
        public string Unit { get; set; }
        [DataMember]
        public int? TechnicalMinimumStock { get; set; }
        [DataMember]
        public int? OperationalMinimumStock { get; set; }
        [DataMember]
        public int? ROB { get; set; }
        /// <summary>
        /// QuantityRequested, QuantityEnquired, QuantityOrdered and QuantityReceived are
        /// independent nullable ints; this type keeps them neither in order nor non-negative.
        /// </summary>
        [DataMember]
        public int? QuantityRequested { get; set; }
        [DataMember]
        public int? QuantityEnquired { get; set; }
        [DataMember]
        public int? QuantityOrdered { get; set; }
        /// <summary>
        /// Nullable decimal with no currency of its own; VesselCurrency below is the only currency
        /// member on this type.
        /// </summary>
        [DataMember]
        public decimal? UnitPrice { get; set; }
        [DataMember]
        public int? QuantityReceived { get; set; }
        [DataMember]
        public string VesselCurrency { get; set; }
        [DataMember]
        public int? MinimumReorderLevel { get; set; }
        [DataMember]
        public bool? IsCritical { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }
        [DataMember]
        public string SystemAreaName { get; set; }


        [DataMember]
        public DateTime? WarrantyDate { get; set; }

        [DataMember]
        public string CatalogueId { get; set; }

        [DataMember]
        public string CatalogueName { get; set; }

        /// <summary>
        /// Both the list and each of its entries may be null, and no code in this type pairs its
        /// entries by index with Suppliers.
        /// </summary>
        [DataMember]
        public List<decimal?> BaseUnitCost { get; set; }

        /// <summary>
        /// Has no initializer, so it is null until set.
        /// </summary>
        [DataMember]
        public List<string> Suppliers { get; set; }

        /// <summary>
        /// A plain int, so an absent value reads as 0.
        /// </summary>
        [DataMember]
        public int AttachmentCount { get; set; }

        [DataMember]
        public int MappedUniqueIdentifierCount { get; set; }

        [DataMember]
        public string CidId { get; set; }

        [DataMember]
        public string VlkCatalogItemSourceId { get; set; }

        [DataMember]
        public string CatalogItemSourceId { get; set; }

        [DataMember]
        public string CatalogSourceId { get; set; }

        [DataMember]
        public string VlkIdCatalogSource { get; set; }

        [DataMember]
        public string MlaIdOperationType { get; set; }

        [DataMember]
        public string OperationImpactName { get; set; }

        [DataMember]
        public string OperationImpactDesc { get; set; }

    }
}
