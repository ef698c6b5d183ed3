/*
 * Summarises one project for display: ids, code, description, dates, status, contract, customer,
 * manager, type, stage and creator names, plus counts of mapped entities, sales quotes, sales
 * orders, POs and several invoice kinds. The counts are non-nullable ints, so a count left unset
 * reads as zero and cannot be told apart from a real zero, while StartDate and EndDate are
 * nullable.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using System;

    public class EntityProjectDetailsResponse
    {
        public string ProjectId { get; set; }
        public string CoyId { get; set; }
        public string ProjectDesc { get; set; }
        public string ProjectCode { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string StatusId { get; set; }
        public string StatusDesc { get; set; }
        public int MappedEntityCount { get; set; }
        public int SalesQuoteCount { get; set; }
        public int SalesOrderCount { get; set; }
        public int POCount { get; set; }
        public int InvoiceCount { get; set; }
        public string ProjectContractId { get; set; }
        public string CustomerName { get; set; }
        public string ProjectManager { get; set; }
        public string ProjectType { get; set; }        
        public string ProjectStage { get; set; }
        public bool IsActive { get; set; }
        public string CreatedByName { get; set; }
        public int PurchInvoiceComparatorCount { get; set; }
        public int PurchInvoiceheaderCount { get; set; }
        public int NonPoInvoiceCount { get; set; }
    }
}
