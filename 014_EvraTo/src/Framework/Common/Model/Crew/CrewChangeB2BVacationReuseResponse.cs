using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Represents an object returned by the service method
    /// IdentifyPossibleVacationReuse in response to the check made on identifying the possibility
    /// to reuse existing vacations linked with B2B request for CCO
    /// </summary>
    public class CrewChangeB2BVacationReuseResponse
    {
        /// <summary>
        /// Service identifier
        /// </summary>
        public string ServiceId { get; set; }

        /// <summary>
        /// Existing vacation service identifier
        /// </summary>
        public string ExistingVacationServiceId { get; set; }

        /// <summary>
        /// Leave period
        /// </summary>
        public int? LeavePeriod { get; set; }

        /// <summary>
        /// Leave period unit
        /// </summary>
        public string LeavePeriodUnit { get; set; }

        /// <summary>
        /// Vacation start date
        /// </summary>
        public DateTime? VacationStartDateCurrent { get; set; }

        /// <summary>
        /// Vacation end date
        /// </summary>
        public DateTime? VacationEndDateCurrent { get; set; }

    }

}
