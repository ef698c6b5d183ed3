/*
 * Carries one catalogue for saving: header fields, status, optional dates, the ids of the
 * suppliers mapped to it and its items as CatalogueItemDetails entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class CatalogueDetailForSave
    {
        [DataMember]
        public string CatalogueId { get; set; }
        [DataMember]
        public string CatalogueName { get; set; }
        [DataMember]
        public CatalogueStatusEnum Status { get; set; }
        [DataMember]
        public bool IsNewDuration { get; set; }
        [DataMember]
        public DateTime? StartDate { get; set; }
        [DataMember]
        public DateTime? ExpiryDate { get; set; }
        [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public bool IsContract { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        /// <summary>
        /// List members deserialize as null when absent, so a consumer must check before iterating.
        /// </summary>
        [DataMember]
        public List<string> MappedSupplierIds { get; set; }
        /// <summary>
        /// Serialized under the lowercase name items, because the wire name is the property name.
        /// </summary>
        [DataMember]
        public List<CatalogueItemDetails> items { get; set; }
    }
}
