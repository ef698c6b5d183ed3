/*
 * One crew row in a report: vessel, rank, crew identity and names, gender, birth, sign-on and
 * due-relief dates, an include flag and validation comments. ValidatedVesselCrew groups lists of
 * these rows.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class HobReportCrewDetailsResponse
    {
        public string VesId { get; set; }

        public string VesName { get; set; }

        public string RnkId { get; set; }

        public string Rank { get; set; }

        public string Pcn { get; set; }

        public string CrewId { get; set; }

        public string CrewLastName { get; set; }

        public string CrewFirstName { get; set; }

        public string CrewMiddleName { get; set; }

        public string Gender { get; set; }

        /// <summary>
        /// All three dates here are nullable, unlike the non-nullable dates in
        /// CrewHOBCrewDetailsReponse.
        /// </summary>
        public DateTime? DOB { get; set; }

        public DateTime? SignOnDate { get; set; }

        public DateTime? DueRelief { get; set; }

        /// <summary>
        /// Defaults to false, so a row built without setting it reads as not included.
        /// </summary>
        public bool IncludeInReport { get; set; }

        /// <summary>
        /// Stays null rather than empty when no comments were set.
        /// </summary>
        public List<ValidationComment> ValidationComments { get; set; }
    }
}
