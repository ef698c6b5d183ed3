/*
 * Wraps a crew service preview entry for display by deriving a month count from its start and end
 * dates and a short code and description for its planning status. Both are computed once in the
 * constructor. SetStatusShortCode is public, so it can be run again after the entity's status
 * changes; when the id is null or matches none of the listed statuses, the earlier values stay as
 * they were.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewServiceDetailPreviewWrapper : BaseScrollItem<CrewServiceDetailPreview>
    {
        private int _monthsOnVessel;
        private string _planningStatusDescription;
        private string _planningStatusShortCode;

        public int MonthsOnVessel
        {
            get { return _monthsOnVessel; }
            set { Set(() => MonthsOnVessel, ref _monthsOnVessel, value); }
        }
        public string PlanningStatusDescription
        {
            get { return _planningStatusDescription; }
            set { Set(() => PlanningStatusDescription, ref _planningStatusDescription, value); }
        }
        public string PlanningStatusShortCode
        {
            get { return _planningStatusShortCode; }
            set { Set(() => PlanningStatusShortCode, ref _planningStatusShortCode, value); }
        }

        public CrewServiceDetailPreviewWrapper(CrewServiceDetailPreview entity) : base(entity)
        {
            // Times of day are dropped, the day count includes both ends, and integer division by
            // 30 truncates. Example: 1 Jan to 30 Jan gives 30 days and 1 month, while 1 Jan to 29
            // Jan gives 29 days and 0. An end date before the start gives zero or a negative
            // count.
            MonthsOnVessel = ((Entity.EndDate.Date - Entity.StartDate.Date).Days + 1) / 30;
            SetStatusShortCode();
        }

        /// <summary>
        /// Compares the id with the cached key of each CrewPlanningStatus in turn, and the first
        /// match wins. For a planning status, the short code is the cached description and the
        /// description is the enum member's name.
        /// </summary>
        public void SetStatusShortCode()
        {
            if (Entity.PlanningStatusId != null)
            {
                if (Entity.PlanningStatusId == CrewPlanningStatus.EmbarkScheduled.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.EmbarkScheduled.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.EmbarkScheduled.ToString();
                }
                else if (Entity.PlanningStatusId == CrewPlanningStatus.DisembarkScheduled.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.DisembarkScheduled.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.DisembarkScheduled.ToString();
                }
                else if (Entity.PlanningStatusId == CrewPlanningStatus.Mobilized.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Mobilized.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Mobilized.ToString();
                }
                else if (Entity.PlanningStatusId == CrewPlanningStatus.Proposed.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Proposed.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Proposed.ToString();
                }
                else if (Entity.PlanningStatusId == CrewPlanningStatus.Travelling.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Travelling.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Travelling.ToString();
                }
                else if (Entity.PlanningStatusId == CrewPlanningStatus.Guarantee.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Guarantee.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Guarantee.ToString();
                }
                else if (Entity.PlanningStatusId == CrewPlanningStatus.DAssigned.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.DAssigned.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.DAssigned.ToString();
                }
                else if (Entity.PlanningStatusId == CrewPlanningStatus.Joined.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Joined.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Joined.ToString();
                }
                else if (Entity.PlanningStatusId == CrewPlanningStatus.Transferred.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Transferred.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Transferred.ToString();
                }
                else if (Entity.PlanningStatusId.Equals(CrewStatus.OnVessel.GetCachedKey()))
                {
                    PlanningStatusShortCode = CrewStatus.OnVessel.GetCachedKey();
                    PlanningStatusDescription = CrewStatus.OnVessel.GetCachedDescription();
                }
            }
        }
    }
}
