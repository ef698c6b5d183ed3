/*
 * Preview of one crew objective with its status, linked service, review and creation dates,
 * creator and source type. The dates and source type are nullable, while HasHistory is a plain
 * bool that is false unless set.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewObjectivesPreview
    {
        public string CojId { get; set; }
        public string Description { get; set; }
        public string Notes { get; set; }
        public string StatusId { get; set; }
        public string StatusDesc { get; set; }
        public string ServiceId { get; set; }
        public DateTime? NextReviewDate { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public int? SourceTypeId { get; set; }
        public bool HasHistory { get; set; }
    }
}
