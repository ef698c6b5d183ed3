/*
 * Carries one travel interface transaction row as a data contract. Every property has
 * [DataMember], so DataContractSerializer reads and writes all of them, and the class has no logic
 * or checks of its own. TravelDate, InvoiceDate and Created are nullable dates, while TELBELIXDate
 * is not.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class TravelInterfaceTransaction
    {
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public DateTime TELBELIXDate { get; set; }
        [DataMember]
        public string TELBELIXFileName { get; set; }
        [DataMember]
        public int Row { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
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
        [DataMember]
        public decimal Amount { get; set; }
        [DataMember]
        public string D_C { get; set; }
        [DataMember]
        public DateTime? InvoiceDate { get; set; }
        [DataMember]
        public decimal BaseAmount { get; set; }
        [DataMember]
        public string DocumentName { get; set; }
        [DataMember]
        public int Status { get; set; }
        [DataMember]
        public string Reason { get; set; }
        [DataMember]
        public DateTime? Created { get; set; }
        [DataMember]
        public string TBL_CMP_ID { get; set; }
        [DataMember]
        public string TBL_CMP_CoyID { get; set; }
        [DataMember]
        public string TBL_CMP_Name { get; set; }
        [DataMember]
        public int CompanyCount { get; set; }
        [DataMember]
        public string LineType { get; set; }
        [DataMember]
        public int Amended { get; set; }
        [DataMember]
        public string CostCentre { get; set; }
        [DataMember]
        public string ClientReference1 { get; set; }
        [DataMember]
        public string ClientReference2 { get; set; }
        [DataMember]
        public string ClientReference3 { get; set; }
        [DataMember]
        public string TransferFileName { get; set; }
        [DataMember]
        public string COY_ID { get; set; }
        [DataMember]
        public string IND_AuxGen7 { get; set; }
        [DataMember]
        public string IND_AuxGen8 { get; set; }
    }
}
