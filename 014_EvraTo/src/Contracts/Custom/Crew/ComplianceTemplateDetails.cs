/*
 * Holds a compliance template's header fields and its mapped values.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class ComplianceTemplateDetails
    {
        public string TemplateId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Notes { set; get; }
        public bool RankEquivalent { get; set; }
        public string Flag { get; set; }
        public bool IsCoreTemplate { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }

        /// <summary>
        /// Each mapped value carries its own TemplateId; nothing here checks that it matches this
        /// template's TemplateId.
        /// </summary>
        public List<ComplianceTemplateValueDetails> MappedValues { get; set; }
    }
}
