/*
 * Paged filter for work planning. It holds vessel, date and range filters, multi-select id lists,
 * a job number, criticality and three overdue or due toggles, plus fields for a status update on
 * one item.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class WorkPlanningRequest : BasePagedRequest
    {
        public string VesselId { get; set; }

        public DateTime? FilterDate { get; set; }

        public string WorkPlanningId { get; set; }

        /// <summary>
        /// StatusIdToUpdate, WorkPlanningId and UserId sit beside the filters, so one type serves
        /// both listing and the status change.
        /// </summary>
        public string StatusIdToUpdate { get; set; }

        public string UserId { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// The id lists are null until assigned; a null list and an empty list are different
        /// values.
        /// </summary>
        public List<string> StatusIds { get; set; }

        public string JobNumber { get; set; }

        public List<string> ResponsibilityIds { get; set; }

        public List<string> JobTypeIds { get; set; }

        /// <summary>
        /// A plain int, so an omitted criticality is 0.
        /// </summary>
        public int Criticality { get; set; }

        /// <summary>
        /// The three toggles are plain bools that default to false.
        /// </summary>
        public bool ShowDue { get; set; }

        public bool ShowCurrentMonthOverdue { get; set; }

        public bool ShowPreviousMonthsOverdue { get; set; }

        public List<string> RiskFactorIds { get; set; }
    }
}
