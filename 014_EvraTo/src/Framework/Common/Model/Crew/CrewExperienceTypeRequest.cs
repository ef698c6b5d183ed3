/*
 * Selects an experience type by CxtId and matched ids, plus three CrewNumberFilter conditions, one
 * per experience measure, each null until assigned.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System.Collections.Generic;

    public class CrewExperienceTypeRequest
    {
        public string CxtId { get; set; }
        public List<string> FkMatchIds { get; set; }
        public CrewNumberFilter OverallExperienceFilter { get; set; }
        public CrewNumberFilter MonthsExperienceFilter { get; set; }
        public CrewNumberFilter LastXMonthsExperienceFilter { get; set; }
    }
}
