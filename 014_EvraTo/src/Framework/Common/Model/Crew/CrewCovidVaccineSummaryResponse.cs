/*
 * Returns a crew id with a nullable integer vaccine status code and a nullable vaccine date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewCovidVaccineSummaryResponse
    {
        #region Public Properties

        public string CrewId { get; set; }
        public int? CovidVaccineStatus { get; set; }
        public DateTime? CovidVaccineDate { get; set; }

        #endregion
    }
}
