/*
 * One step in a task breakdown: sequence number, step and task descriptions, the responsible crew
 * member with name and rank, a nullable completion date and a deletion flag.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class WorkPlanningTaskBreakdownResponse
    {
        public string WtbId { get; set; }

        /// <summary>
        /// A plain int that defaults to 0, and nothing here keeps sequence numbers unique.
        /// </summary>
        public int SeqNo { get; set; }

        public string StepDescription { get; set; }

        public string TaskDescription { get; set; }

        /// <summary>
        /// CrewId and CrewIdTp identify the responsible person; the name and rank fields are for
        /// display.
        /// </summary>
        public string CrewId { get; set; }

        public string CrewIdTp { get; set; }

        public string ResponsiblePersonForename { get; set; }

        public string ResponsiblePersonMiddlename { get; set; }

        public string ResponsiblePersonSurname { get; set; }

        public string RankId { get; set; }

        public string RankShortCode { get; set; }

        public string Rank { get; set; }

        public DateTime? EstimatedCompletionDate { get; set; }

        /// <summary>
        /// A plain bool, so a step counts as not deleted unless the flag is set.
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
