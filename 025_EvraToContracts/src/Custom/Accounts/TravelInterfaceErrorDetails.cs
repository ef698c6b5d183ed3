/*
 * Holds one travel interface record together with its failure reason and status, as a flat
 * serializable row. It carries the company, dates, period, references, accounts, offices,
 * currency, amounts and file name fields.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class TravelInterfaceErrorDetails
    {
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// Both dates are nullable, so a row with a missing date can still be carried.
        /// </summary>
        [DataMember]
        public DateTime? TravelDate { get; set; }
        [DataMember]
        public string AccPeriod { get; set; }
        [DataMember]
        public string Narrative { get; set; }
        [DataMember]
        public string Reference { get; set; }
        [DataMember]
        public string VesselAccount { get; set; }
        [DataMember]
        public string AccNameSun { get; set; }
        [DataMember]
        public string ManagingOffice { get; set; }
        [DataMember]
        public string Voucher { get; set; }
        [DataMember]
        public string BookingOffice { get; set; }
        [DataMember]
        public string AccountCode { get; set; }
        [DataMember]
        public string Currency { get; set; }
        /// <summary>
        /// Amount and BaseAmount are separate nullable values; nothing here converts one into the
        /// other or checks that they agree.
        /// </summary>
        [DataMember]
        public decimal? Amount { get; set; }
        [DataMember]
        public string D_C { get; set; }
        [DataMember]
        public DateTime? InvoiceDate { get; set; }
        [DataMember]
        public decimal? BaseAmount { get; set; }
        [DataMember]
        public string CostCentre { get; set; }
        [DataMember]
        public string ClientReference1 { get; set; }
        [DataMember]
        public string ClientReference2 { get; set; }
        [DataMember]
        public string ClientReference3 { get; set; }
        /// <summary>
        /// Free text; this type places no limit or format on it.
        /// </summary>
        [DataMember]
        public string FailureReason { get; set; }
        /// <summary>
        /// Nullable int whose values this type does not define; null stays distinct from 0.
        /// </summary>
        [DataMember]
        public int? Status { get; set; }
        [DataMember]
        public string TransferredFileName { get; set; }
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public string PNRCode { get; set; }
    }
}
