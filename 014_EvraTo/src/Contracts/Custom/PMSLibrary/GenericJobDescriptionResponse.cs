/*
 * Returns one generic job description with its type, guideline template, interval type and list of
 * interval values.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class GenericJobDescriptionResponse
    {
       
        public string JobId { get; set; }
        public string JobName { get; set; }
        public string JobDescriptionId { get; set; }
        public string JobDescription { get; set; }
        public string JobType { get; set; }
        public string JobGuidelineTemplateId { get; set; }
        public string JobGuidelineTemplateText { get; set; }
        public string JobIntervalTypeId { get; set; }
        public string JobIntervalType { get; set; }
        /// <summary>
        /// Nullable, so approval and criticality can be reported as unknown rather than false.
        /// </summary>
        public bool? ApproverRequired { get; set; }
        public bool? IsCritical { get; set; }

        public List<GenericJobIntervalValue> JobIntervalValues { get; set; }
    }
}
