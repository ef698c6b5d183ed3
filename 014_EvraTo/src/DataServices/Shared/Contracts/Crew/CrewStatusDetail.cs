/*
 * Carries one crew status period: who it applies to, which status and vessel, a nullable from/to
 * date range, and flags for on-board, current-status and payroll exclusion.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewStatusDetail
    {
        public string CrewServiceDetailId { get; set; }

        public string CrewId { get; set; }

        public string PayId { get; set; }

        public string RankId { get; set; }

        public string StatusId { get; set; }

        /// <summary>
        /// Both ends of the range are nullable, so an open-ended period can leave ToDate null.
        /// </summary>
        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public bool IsStatusOnBoard { get; set; }

        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string StatusDescription { get; set; }

        public bool IsCurrentStatus { get; set; }

        /// <summary>
        /// A non-nullable enum. If it is never set it holds the enum's zero value rather than null.
        /// </summary>
        public CrewServiceActiveStatus SetActiveStatus { get; set; }

        public bool ExcludeFromPayroll { get; set; }

        public string SetExternalRecordId { get; set; }
    }
}
