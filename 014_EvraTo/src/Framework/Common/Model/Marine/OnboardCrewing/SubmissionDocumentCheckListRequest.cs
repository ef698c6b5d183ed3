/*
 * Checklist query for a vessel and a period start. PeriodStartDate is non-nullable, so it defaults
 * to 0001-01-01.
 */
using System;
namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class SubmissionDocumentCheckListRequest
    {
        public string VesselId { get; set; }
        public DateTime PeriodStartDate { get; set; }
    }
}
