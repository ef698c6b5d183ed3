/*
 * Holds the filter a caller sends to ask for invoices awaiting approval: a company, a menu item, a
 * list of statuses and several boolean switches, each of which defaults to false when not sent.
 */
#region References
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
#endregion
namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class InvoiceForApprovalRequest
    {
        #region Properties
        [DataMember]
        public UserMenuItem MenuItem { get; set; }

        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public bool IsShowAllDepartment { get; set; }

        /// <summary>
        /// Status may arrive null or empty, and the contract places no limit on how many statuses
        /// it holds.
        /// </summary>
        [DataMember]
        public List<InvoiceApprovalStatus> Status { get; set; }

        [DataMember]
        public bool IsShowAgedInvoices { get; set; }

        [DataMember]
        public bool IsForEntityAccountingCompany { get; set; }

        [DataMember]
        public bool IsForCommitment { get; set; }

        /// <summary>
        /// This member is nullable, so leaving the invoice type unset is distinct from sending any
        /// of the enum's values.
        /// </summary>
        [DataMember]
        public AwaitingApprovalInvoiceTypeEnum? AwaitingApprovalInvoiceType { get; set; }
        #endregion
    }
}
