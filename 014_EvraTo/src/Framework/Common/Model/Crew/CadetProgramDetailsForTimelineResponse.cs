/*
 * Holds one cadet program's data for a timeline: name, period and study type as text, optional
 * start and end dates, the CdtId, the batch number and the crew member's first and last names.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CadetProgramDetailsForTimelineResponse
    {
        #region Public Properties

        public string ProgramName { get; set; }
        public string ProgramPeriod { get; set; }
        public string StudyType { get; set; }
        public DateTime? ProgramStartDate { get; set; }
        public DateTime? ProgramEndDate { get; set; }
        public string CdtId { get; set; }
        public string BatchNumber { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }

        #endregion
    }
}
