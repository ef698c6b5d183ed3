/*
 * Asks for child invoices to be created from a parent invoice for a supplier accounting company.
 * It sets a ScheduleGroupType copy mode, grouping and reference-copy options, auxiliary parameters
 * and the schedule to use.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class CreateScheduleRequest
    {
        public string ParentInvoiceId { get; set; }
        public string SupplierAccountingCompanyId { get; set; }
        public ScheduleGroupType CopyType { get; set; }
        public bool IsGrouped { get; set; }
        public List<AuxiliaryParameter> AuxiliaryParameters { get; set; }
        /// <summary>
        /// There is one entry per child invoice to create. The list is null unless assigned, like
        /// AuxiliaryParameters.
        /// </summary>
        public List<CreateScheduleChildInvoiceDetail> ChildInvoices { get; set; }
        public bool IsCopyCustomerReferenceNumber { get; set; }
        public string InvoiceScheduleId { get; set; }
    }
}
