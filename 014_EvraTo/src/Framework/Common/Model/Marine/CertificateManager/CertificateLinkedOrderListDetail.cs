/*
 * Flat record for one certificate tied to an order, mixing certificate fields (number, name, issue
 * and expiry dates, validity, type, impact) with order, port and country fields. The nullable
 * dates, validity and default flag stay null when no value is supplied.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class CertificateLinkedOrderListDetail
    {
        public string VES_ID { get; set; }
        public string SCR_ID { get; set; }
        public string CRT_ID { get; set; }
        public string CertificateNumber { get; set; }
        public string CertificateName { get; set; }
        public DateTime? SCR_ExpiryDate { get; set; }
        public DateTime? SCR_IssuedDate { get; set; }
        public int? Validity { get; set; }
        public bool? CRT_Default { get; set; }
        public string SCR_Type { get; set; }
        public string Impact { get; set; }
        public string Coy_Id { get; set; }
        public string OrderNo { get; set; }
        public string PortName { get; set; }
        public string CntId { get; set; }
        public string CntName { get; set; }
    }
}
