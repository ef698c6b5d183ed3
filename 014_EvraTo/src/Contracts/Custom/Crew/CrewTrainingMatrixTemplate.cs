/*
 * Describes a training matrix template by id and name. It holds core, auto-assign,
 * permanent-exclude and active flags, remarks, and an optional end date in ToDate.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewTrainingMatrixTemplate
    {
        public string TemplateId { get; set; }
        public string TemplateName { get; set; }
        public bool IsCore { get; set; }
        public bool IsAutoAssigned { get; set; }
        public bool IsPermanentExclude { get; set; }
        public DateTime? ToDate { get; set; }
        public string Remarks { get; set; }
        public bool IsTemplateActive { get; set; }
    }
}
