/*
 * Carries a catalogue to save: id, name, status, equipment details, active and replicate-to-all
 * flags, validity dates, currency, duration and URL, with items, suppliers and attachments passed
 * as XML strings.
 */
using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class SaveEntityCatalogueRequest
    {
        public string CatalogueId { get; set; }

        public string CatalogueName { get; set; }

        public bool IsActive { get; set; }

        public bool IsReplicateToAllCoy { get; set; }

        public string Type { get; set; }

        public string Maker { get; set; }

        public string Model { get; set; }

        public string SerialNumber { get; set; }

        /// <summary>
        /// ItemsXml, SuppliersXml and XmlAttachments are plain strings; this type does not parse or
        /// check the XML.
        /// </summary>
        public string ItemsXml { get; set; }

        public bool IsNewDuration { get; set; }
        public string CatalogueStatusId { get; set; }
        public string SuppliersXml { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string CurrencyID { get; set; }
        public string CatalogueDurationId { get; set; }
        public string XmlAttachments { get; set; }
        public string CatalogueUrl { get; set; }
        public string CatalogueEquipmentName { get; set; }
    }
}
