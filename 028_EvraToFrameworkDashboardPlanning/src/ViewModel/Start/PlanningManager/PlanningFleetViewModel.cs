/*
 * Represents one row of a planning fleet view: a left and a right vessel summary, each wrapped in
 * its own view model that shares the navigation context, plus an optional group header. The header
 * is set only in the constructor, and only when the filter is VesselType or VesselGroup. With any
 * other filter, or none, the name stays null and the count stays zero. Cleanup releases both
 * summary view models and clears their references before the base cleanup.
 */
namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    public class PlanningFleetViewModel : BaseViewModel
    {
        private VesselPlanningSummaryViewModel _leftVesselPlanningSummary;
        private VesselPlanningSummaryViewModel _rightVesselPlanningSummary;
        private string _groupHeaderName;
        private int _groupHeaderCount;

        public VesselPlanningSummaryViewModel LeftVesselPlanningSummary
        {
            get
            {
                return _leftVesselPlanningSummary;
            }
            set
            {
                this.Set(() => this.LeftVesselPlanningSummary, ref this._leftVesselPlanningSummary, value);
            }
        }

        public VesselPlanningSummaryViewModel RightVesselPlanningSummary
        {
            get
            {
                return _rightVesselPlanningSummary;
            }
            set
            {
                this.Set(() => this.RightVesselPlanningSummary, ref this._rightVesselPlanningSummary, value);
            }
        }

        public string GroupHeaderName
        {
            get
            {
                return _groupHeaderName;
            }
            set
            {
                this.Set(() => this.GroupHeaderName, ref this._groupHeaderName, value);
            }
        }

        /// <summary>
        /// Size of the group in groupedTypeList that matches the header name, or zero if no group
        /// matched.
        /// </summary>
        public int GroupHeaderCount
        {
            get
            {
                return _groupHeaderCount;
            }
            set
            {
                this.Set(() => this.GroupHeaderCount, ref this._groupHeaderCount, value);
            }
        }

        public PlanningFleetViewModel(VesselPlanningSummary left, VesselPlanningSummary right, INavigationContext navigationContext, List<List<VesselPlanningSummary>> groupedTypeList, VesselSummaryFilter? SelectedVesselSummaryFilter)
            : base(navigationContext)
        {
            LeftVesselPlanningSummary = new VesselPlanningSummaryViewModel(left, navigationContext);
            RightVesselPlanningSummary = new VesselPlanningSummaryViewModel(right, navigationContext);

            // With VesselType, the header text is left.Name, and the count comes from the group
            // that contains a summary with that same Name. Here left and groupedTypeList must not
            // be null, because both are dereferenced.
            if (SelectedVesselSummaryFilter == VesselSummaryFilter.VesselType)
            {
                GroupHeaderName = left.Name;
                // The loop never breaks, so if several groups match, the size of the last one
                // wins; if none match, the count stays 0. For example, groups [A, A, A] and [B]
                // with left.Name A give a count of 3.
                foreach (List<VesselPlanningSummary> item in groupedTypeList)
                {
                    if (item.Where(x => x.Name == GroupHeaderName).Any())
                    {
                        GroupHeaderCount = item.Count();
                    }
                }
            }
            else if (SelectedVesselSummaryFilter == VesselSummaryFilter.VesselGroup)
            {
                // With VesselGroup, the header uses left.VesselType, and groups are matched on
                // VesselType instead of Name, following the same last-match rule.
                GroupHeaderName = left.VesselType;
                foreach (List<VesselPlanningSummary> item in groupedTypeList)
                {
                    if (item.Where(x => x.VesselType == GroupHeaderName).Any())
                    {
                        GroupHeaderCount = item.Count();
                    }
                }
            }
        }

        /// <summary>
        /// The null checks make a repeated call harmless. Assigning null through Set notifies
        /// bindings that the summaries are gone.
        /// </summary>
        public override void Cleanup()
        {
            if (LeftVesselPlanningSummary != null)
            {
                LeftVesselPlanningSummary.Cleanup();
                LeftVesselPlanningSummary = null;
            }

            if (RightVesselPlanningSummary != null)
            {
                RightVesselPlanningSummary.Cleanup();
                RightVesselPlanningSummary = null;
            }

            base.Cleanup();
        }
    }
}
