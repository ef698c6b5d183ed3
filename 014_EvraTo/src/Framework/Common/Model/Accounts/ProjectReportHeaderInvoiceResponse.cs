/*
 * Holds one invoice row for a project report: Coy, order, vessel, project, currency, supplier
 * invoice, company name, date and total. SupInvDate is nullable but TotalAmount is not, so an
 * unset total reads as zero.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using System;
    using EvraTo.DataServices.Shared.Contracts.Accounts;

    public class ProjectReportHeaderInvoiceResponse
    {
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }

        public string VesselName { get; set; }

        public string ProjectNo { get; set; }

        public string ProjectDesc { get; set; }

        public string InvCurrency { get; set; }

        public string SupInvoice { get; set; }

        public string CompanyName { get; set; }

        public DateTime? SupInvDate { get; set; }

        public decimal TotalAmount { get; set; }
    }
}
