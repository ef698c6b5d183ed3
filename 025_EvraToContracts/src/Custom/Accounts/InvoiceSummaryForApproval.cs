/*
 * Gives per-vessel counts of invoices awaiting approval, keyed by accounting company and fleet.
 * Each count is a non-nullable int, so a category that is not set reads as 0 rather than being
 * absent.
 */
#region References
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts; 
#endregion

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class InvoiceSummaryForApproval
    {
        #region Properties
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string VesselId { get; set; }

        [DataMember]
        public string VesselName { get; set; }

        [DataMember]
        public string FleetId { get; set; }

        [DataMember]
        public string FleetName { get; set; }

        [DataMember]
        public int InvoiceCount { get; set; }

        /// <summary>
        /// The property name, spelling included, is the serialized member name, so renaming it
        /// changes the wire contract.
        /// </summary>
        [DataMember]
        public int NonCodedAcountCount { get; set; }

        [DataMember]
        public int DisputeInvoiceCount { get; set; }

        [DataMember]
        public int ThreeMonthsOlderInvoiceCount { get; set; }

        [DataMember]
        public string AccountingCompanyName { get; set; }

        /// <summary>
        /// GroupCount and the counts after it are independent totals; the contract does not require
        /// them to sum to InvoiceCount.
        /// </summary>
        [DataMember]
        public int GroupCount { get; set; }

        [DataMember]
        public int DraftCount { get; set; }

        [DataMember]
        public int CommitmentCount { get; set; }

        [DataMember]
        public int AdvancesCount { get; set; }

        [DataMember]
        public int AgentInvoiceCount { get; set; }

        [DataMember]
        public int ComparatorCount { get; set; }

        #endregion
    }
}
