/*
 * Carries one template's id, name, version, category, status flags and submitted and created
 * details as plain auto-properties that raise no change notification.
 */
using System;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    public class TemplateItem
    {
        #region Propeties
        public string TemplateId { get; set; }
        public string TemplateName { get; set; }
        public string VersionNo { get; set; }
        public string Category { get; set; }
        public bool IsDefault { get; set; }
        public bool IsActive { get; set; }
        public string Status { get; set; }
        public DateTime? SubmittedDate { get; set; }
        public string SubmittedBy { get; set; }

        public DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// A plain bool, so toggling the selection does not notify bound views.
        /// </summary>
        public bool IsTemplateSelected { get; set; }

        #endregion Propeties
    }
}
