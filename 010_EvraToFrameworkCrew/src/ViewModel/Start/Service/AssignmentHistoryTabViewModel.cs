/*
 * Shows a crew member's assignment history as a tab with two lists, NAN history and planning
 * history, both loaded for the crew id of the entity passed to Refresh. Refresh keeps that
 * parameter, publishes a page URL for it, then starts both loads under the tab's current
 * cancellation token. OnSelected publishes the same URL again from the stored parameter whenever
 * the tab is reselected. Cleanup tears down both collections and the stored parameter.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Crew;
using System.Threading;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class AssignmentHistoryTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Last Refresh parameter that had a non-null entity; OnSelected rebuilds the URL from it
        /// and Cleanup releases it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        private SpecialisedObservableCollection<CrewLOIDetailViewModel> _nanHistoryDetails;
        public SpecialisedObservableCollection<CrewLOIDetailViewModel> NANHistoryDetails
        {
            get
            { return _nanHistoryDetails; }
            set
            { Set(() => NANHistoryDetails, ref _nanHistoryDetails, value); }
        }

        private SpecialisedObservableCollection<PlanningHistoryDetailViewModel> _planningHistoryDetails;
        public SpecialisedObservableCollection<PlanningHistoryDetailViewModel> PlanningHistoryDetails
        {
            get
            { return _planningHistoryDetails; }
            set
            { Set(() => PlanningHistoryDetails, ref _planningHistoryDetails, value); }
        }

        public AssignmentHistoryTabViewModel(INavigationContext context) : base(context, "ASSIGNMENT HISTORY", false)
        {
        }
        /// <summary>
        /// Parameterless constructor; in design mode it runs Refresh with an empty CrewWorkingList
        /// entity.
        /// </summary>
        public AssignmentHistoryTabViewModel()
        {
            if (IsInDesignMode)
                Refresh(new BaseScrollItem<CrewWorkingList> { Entity = new CrewWorkingList() });
        }

        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // A null parameter or entity skips the URL update and both loads, but base.Refresh
            // still runs.
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
                var token = GetCurrentCancellationToken();

                // Both loads start together and share one token, so cancelling it stops both
                // requests.
                Task.WhenAll(GetNANHistoryDetails(parameter.Entity.CrewId, token),GetPlanningHistoryDetails(parameter.Entity.CrewId, token));
            }
            base.Refresh(parameter);
        }

        protected override void OnSelected()
        {
            base.OnSelected();
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // The query holds the crew id and names. NavigateSelectedTab names the sub-tab, so
                // the URL points at the Crew module's BioDataNavItem view and asks it to open that
                // sub-tab.
                Dictionary<string, dynamic> query = new Dictionary<string, dynamic>();
                query.Add("CrewId", parameter.Entity.CrewId);
                query.Add("CrewForeName", parameter.Entity.CrewForeName);
                query.Add("CrewLastName", parameter.Entity.CrewSurName);
                query.Add("NavigateSelectedTab", "SelectAssignmentHistorySubTab");

                var source = new EvraTo.Framework.Common.Model.PageSourceParameters
                {
                    NavigationDetails = new EvraTo.Framework.Common.Model.PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = query
                    }
                };
                SetURL(source);
            }
        }


        /// <summary>
        /// Replaces NANHistoryDetails with an empty collection first, so rows from an earlier crew
        /// disappear at once. The busy count is raised around the fetch. A cancelled fetch is
        /// swallowed and the list stays empty. Otherwise each row is wrapped in a
        /// CrewLOIDetailViewModel.
        /// </summary>
        private async Task GetNANHistoryDetails(string crewId, CancellationToken cancelToken)
        {
            NANHistoryDetails = new SpecialisedObservableCollection<CrewLOIDetailViewModel>();
            List<CrewLOIDetail> data = null;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetNANHistoryByCrewId(crewId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            // Reached after success or cancellation, balancing the AddIsBusy above.
            RemoveIsBusy();
            if (data != null && data.Any())
            {
                NANHistoryDetails.AddRange(data.Select(x => new CrewLOIDetailViewModel(x, NavigationContext, false)).ToList());
            }
        }

        /// <summary>
        /// Follows the same pattern as GetNANHistoryDetails: reset the list, raise busy around the
        /// fetch, swallow cancellation, then wrap each row in a PlanningHistoryDetailViewModel.
        /// </summary>
        private async Task GetPlanningHistoryDetails(string crewId, CancellationToken cancelToken)
        {
            PlanningHistoryDetails = new SpecialisedObservableCollection<PlanningHistoryDetailViewModel>();
            List<PlanningHistoryDetail> data = null;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetPlanningHistoryByCrewId(crewId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();
            if (data != null && data.Any())
            {
                PlanningHistoryDetails.AddRange(data.Select(x => new PlanningHistoryDetailViewModel(x, NavigationContext, false)).ToList());
            }
        }

        /// <summary>
        /// Clears and nulls the backing fields directly, so no property-changed notifications are
        /// raised while the tab is torn down.
        /// </summary>
        public override void Cleanup()
        {
            if (_nanHistoryDetails != null)
            {
                _nanHistoryDetails.Cleanup();
                _nanHistoryDetails.Clear();
                _nanHistoryDetails = null;
            }
            if (_planningHistoryDetails != null)
            {
                _planningHistoryDetails.Cleanup();
                _planningHistoryDetails.Clear();
                _planningHistoryDetails = null;
            }
            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }
            base.Cleanup();
        }
    }
}
