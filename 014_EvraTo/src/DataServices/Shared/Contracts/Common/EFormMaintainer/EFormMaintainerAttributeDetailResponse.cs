/*
 * Returns one attribute of an e-form template with its ids, type, name, description, sort order
 * and deleted flag. The value sits in four typed slots (text, bit, numeric and date) beside an
 * integer data type, and nothing here enforces that only one slot is filled.
 */
using System;
namespace EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer
{
    public class EFormMaintainerAttributeDetailResponse
    {
        public string EtaId { get; set; }
        public string EtpId { get; set; }
        public string VlkIdAttributeType { get; set; }
        public string EtaAttributeValueText { get; set; }
        public string VlkIdAttribute { get; set; }
        public string VlkAttributeName { get; set; }
        public string VlkAttributeDescription { get; set; }
        public int VlkAttributeDataType { get; set; }
        public bool EtaDeleted { get; set; }
        public bool EtaAttributeValueBit { get; set; }
        /// <summary>
        /// Not nullable, so an unset value reads as zero rather than absent. Only the date slot can
        /// be null.
        /// </summary>
        public decimal EtaAttributeValueNumeric { get; set; }
        public int VlkSortOrder { get; set; }
        public DateTime? EtaAttributeValueDate { get; set; }
    }
}
