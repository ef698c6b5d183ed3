/*
 * One crew expense line: amount, currency, status and rejection data, accounting codes and
 * attached images.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    public class ExpenseDetail
    {
        public int Id { get; set; }
        public int ClientId { get; set; }
        /// <summary>
        /// Header, category, activity, status, rejection and correction IDs are nullable, so a line
        /// can exist without any of them.
        /// </summary>
        public int? ExpenseHeaderId { get; set; }
        public int? CategoryId { get; set; }
        public int? ActivityId { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Value is a non-nullable decimal, so an unset amount reads as 0, while ExchangeRate and
        /// CalculatedValue are nullable and may be absent.
        /// </summary>
        public decimal Value { get; set; }
        public string Currency { get; set; }
        public string CountryCode { get; set; }
        public string UserNotes { get; set; }
        public string OfficeNotes { get; set; }
        public int? StatusId { get; set; }
        public int? RejectionId { get; set; }
        public int? CorrectionId { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public DateTime? RejectedOn { get; set; }
        public DateTime? ExpenseDate { get; set; }
        /// <summary>
        /// An int count kept apart from the ExpenseImages list; nothing in this class keeps the two
        /// in step.
        /// </summary>
        public int ExpenseImagesItems { get; set; }
        public bool IsCancelled { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string AccountId { get; set; }
        public string AccountDescription { get; set; }
        public string RejectionDescription { get; set; }
        public int? EventTypeId { get; set; }
        public string RejectionRemarks { get; set; }
        public string CorrectionDescription { get; set; }
        public decimal? ExchangeRate { get; set; }
        public decimal? CalculatedValue { get; set; }
        public string ChartHeaderId { get; set; }
        public string CompanyAccountingId { get; set; }
        public string CompanyAccountingDescription { get; set; }
        public int? CompanyAccountingType { get; set; }
        public string AuxCode { get; set; }
        /// <summary>
        /// The image list stays null unless a caller assigns it.
        /// </summary>
        public System.Collections.Generic.List<CrewExpenseDetailsAttachments> ExpenseImages { get; set; }
    }
}
