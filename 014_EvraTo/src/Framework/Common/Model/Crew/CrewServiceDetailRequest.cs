/*
 * Filters crew services by lists of line-up, crew, service, vessel, CsaId and SvlId values,
 * integer SasIds, and StsIds to include or exclude. CrewDateFilter objects cover service start and
 * end dates, alongside a DateFiltersCombineLogic string. The bool switches default to false.
 * PreviousExperiance is bool?, so it can also be left null.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewServiceDetailRequest
    {
        #region Public Properties

        public List<string> LineupIDs { get; set; }
        public List<string> CrewIds { get; set; }
        public List<int> SasIds { get; set; }
        public bool ExcludeTBARecords { get; set; }
        public List<string> StsIds { get; set; }
        public List<string> CsaIds { get; set; }
        public bool IncludeInactiveCrews { get; set; }
        public bool IsLastVessel { get; set; }
        public List<string> VesselIds { get; set; }
        public List<string> StsIdsToExclude { get; set; }
        public CrewDateFilter ServiceEnDateFilter { get; set; }
        public List<string> ServiceIDs { get; set; }
        public CrewDateFilter ServiceEndDateFilter { get; set; }
        public CrewDateFilter ServiceStartDateFilter { get; set; } 
        public string DateFiltersCombineLogic { get; set; }
        public List<string> SvlIds { get; set; }
        public bool? PreviousExperiance { get; set; }

        #endregion
    }
}
