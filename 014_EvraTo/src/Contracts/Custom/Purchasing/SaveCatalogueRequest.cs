/*
 * Request to save a catalogue: header fields, maker and model, validity dates, currency and
 * duration ids, and items, suppliers and attachments passed as XML strings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class SaveCatalogueRequest
    {
        public string CatalogueId { get; set; }
        public string CatalogueName { get; set; }
        public bool IsActive { get; set; }
        public bool IsReplicateToAllVes { get; set; }

        /// <summary>
        /// Non-nullable, so the request always carries a PurchaseOrderType, sent by name through
        /// StringEnumConverter.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderType Type { get; set; }
        public string Maker { get; set; }
        public string Model { get; set; }
        public string SerialNumber { get; set; }
        /// <summary>
        /// Items, suppliers and attachments travel as XML text rather than typed lists; this class
        /// neither parses nor validates that text.
        /// </summary>
        public string ItemsXml { get; set; }
        public bool IsNewDuration { get; set; }
        public string CatalogueStatusId { get; set; }
        public string SuppliersXml { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string CurrencyID { get; set; }
        public string CatalogueDurationId { get; set; }
        public bool IsContract { get; set; }
        public string PTOMCategoryId { get; set; }
        public string XmlAttachments { get; set; }
        public string CatalogueUrl { get; set; }
        public string CatalogueEquipmentName { get; set; }
        /// <summary>
        /// Nullable, so true, false and null are three distinct states here.
        /// </summary>
        public bool? GotoMarketPlace { get; set; }
        public string DurationId { get; set; }
    }
}
