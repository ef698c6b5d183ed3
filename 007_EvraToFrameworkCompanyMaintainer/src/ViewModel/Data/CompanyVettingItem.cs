/*
 * Carries one row of a company vetting list: the company's identity and address, its category,
 * status and type, the dates and users for each vetting step, and flags for failed questions and
 * amendment requests. It is a plain object with no logic and no change notification, so a bound
 * view does not see edits made after binding.
 */
using System;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{

    public class CompanyVettingItem
    {
        public string CompanyId { get; set; }
        public string Name { get; set; }
        public string Country { get; set; }
        /// <summary>
        /// Ids and their display texts (CategoryId/Category, StatusId/Status, CompanyTypeId/Type)
        /// are separate strings, and nothing here keeps each pair in step.
        /// </summary>
        public string CategoryId { get; set; }
        public string Category { get; set; }
        public string StatusId { get; set; }
        public string Status { get; set; }
        public DateTime? LastUpdated { get; set; }
        public string CompanyTypeId { get; set; }
        public string Type { get; set; }
        public DateTime? ReqDate { get; set; }
        public string ReqBy { get; set; }
        public DateTime? ValidateDate { get; set; }
        public string ValidateBy { get; set; }
        public DateTime? VettingDate { get; set; }
        public string VettingBy { get; set; }
        public DateTime? SignOffDate { get; set; }
        public string SignOffdBy { get; set; }
        public string FormalTitle { get; set; }
        public string Address { get; set; }
        public string Town { get; set; }
        public string ZipCode { get; set; }
        public DateTime? DueDate { get; set; }
        public string State { get; set; }
        public DateTime? RenewalDate { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public string TemplateName { get; set; }

        public VettingStatusKPI VettingStatusKPI { get; set; }


        public string VettingStatusTitle { get; set; }
        public bool IsQuestionFailed { get; set; }

        public string RequestType { get; set; }

        public bool IsAmendmentType { get; set; }
        public string CompanyService { get; set; }
    }
}
