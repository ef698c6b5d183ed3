/*
 * Data contract for a single row of a purchase ledger invoice list. It carries header keys,
 * status, dates, totals, payment references, supplier details and travel details, all as
 * serialized auto-properties with no behaviour.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class EntityPurchaseLedgerInvoiceList
    {  
        [DataMember]
        public string InhId { get; set; } 
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public string VoucherNumber { get; set; }
        /// <summary>
        /// InhStatus is a raw int rather than an enum, and it defaults to 0 when omitted.
        /// </summary>
        [DataMember]
        public int InhStatus { get; set; }
        [DataMember]
        public DateTime? InhDateRec { get; set; }
        [DataMember]
        public DateTime? InhDateSupInv { get; set; }
        [DataMember]
        public DateTime? InhDatePost { get; set; }
        [DataMember]
        public DateTime? InhDatePaid { get; set; }
        [DataMember]
        public string CurId { get; set; }
        [DataMember]
        public string InhPayNoteNumber { get; set; }
        [DataMember]
        public string InhPayRunNumber { get; set; }

        /// <summary>
        /// Both totals are nullable, so a row with no total shows null rather than 0.
        /// </summary>
        [DataMember]
        public decimal? InhTotalCurr { get; set; }

        [DataMember]
        public decimal? InhTotalBase { get; set; }

        [DataMember]
        public string InhText { get; set; }
        [DataMember]
        public string InhSupInv { get; set; }
        [DataMember]
        public string InhAgentAccount { get; set; }
        [DataMember]
        public string SupplierName { get; set; }
        [DataMember]
        public string DocumentId { get; set; }
        [DataMember]
        public string CmpId { get; set; }    
        [DataMember]
        public string VesselAux { get; set; }
        /// <summary>
        /// TravelDate is nullable and AirCoy is a string, so both may be absent on rows that do not
        /// fill them.
        /// </summary>
        [DataMember]
        public DateTime? TravelDate { get; set; }
        [DataMember]
        public string AirCoy { get; set; }

        [DataMember]
        public string DocumentEttId { get; set; }
    }
}
