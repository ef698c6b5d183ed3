using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingTemplateDetails
    {
        public string TemplateId { get; set; }
        public string TemplateName { get; set; }
        public decimal VersionNumber { get; set; }
        public List<VettingCategoryDetails> VettingCategories { get; set; }
        public bool IsDefault { get; set; }
        public bool IsActive { get; set; }
        public VettingAttributeDetails Status { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public bool IsSelected { get; set; }

        /// <summary>
        /// Releases what a derived row holds; the template itself holds plain values.
        /// </summary>
        public virtual void Cleanup()
        {
        }
    }
}
