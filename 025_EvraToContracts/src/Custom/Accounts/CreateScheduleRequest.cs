/*
 * Request to create a schedule from the invoice named by ParentInvoiceId, with a copy type, a
 * grouping flag, auxiliary parameters and child invoice details; each property is a [DataMember]
 * without a Name, so renaming one changes its serialized name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class CreateScheduleRequest
    {
        [DataMember]
        public string ParentInvoiceId { get; set; }

        [DataMember]
        public string SupplierAccountingCompanyId { get; set; }

        [DataMember]
        public ScheduleGroupType CopyType { get; set; }

        [DataMember]
        public bool IsGrouped { get; set; }

        [DataMember]
        public List<AuxiliaryParameter> AuxiliaryParameters { get; set; }

        /// <summary>
        /// No initializer sets either list, so a message that omits them leaves them null; check
        /// before iterating.
        /// </summary>
        [DataMember]
        public List<CreateScheduleChildInvoiceDetail> ChildInvoices { get; set; }

        [DataMember]
        public bool IsCopyCustomerReferenceNumber { get; set; }
        [DataMember]
        public string InvoiceScheduleId { get; set; }
    }
}
