namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.GanttView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Module.Model;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
    using EvraTo.Framework.Crew.ViewModel.EntityWrapper.Generated;

    /// <summary>
    /// The timeline pane of the multiple vessel gantt view: it loads the crew and berth records of
    /// the request that the side list builds (LoadGanttViewWithFilters) and pushes as the selection.
    /// </summary>
    public class GanttViewForMultipleVesselStartItemViewModel : DetailViewModel<CrewGanttViewSearchRequestViewModel>
    {
        #region Fields

        private List<GanttViewCrewDetailsViewModel> _crewDetails;

        #endregion

        #region Constructors

        public GanttViewForMultipleVesselStartItemViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The records of the current request, one a berth or crew service in the timeline.
        /// </summary>
        public List<GanttViewCrewDetailsViewModel> CrewDetails
        {
            get { return _crewDetails; }
            set { Set(() => CrewDetails, ref _crewDetails, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Every new request reloads the timeline; a null request empties it.
        /// </summary>
        protected override async void OnParameterChanged()
        {
            CrewGanttViewSearchRequest request = NavParameter?.Entity;
            if (request == null)
            {
                CrewDetails = null;
                return;
            }

            // Each page asks for 2000 rows, as the planning schedule does; the helper gathers every page.
            request.PageSize = 2000;
            AddIsBusy();
            try
            {
                var data = await request.GetTotalItemsFromPagedAPIAsync(x => VMService.DataService.SSCrewingAPI.GetCrewListDetailsForGanttView(x, CancellationToken.None));
                CrewDetails = data?.Select(x => new GanttViewCrewDetailsViewModel(x, NavigationContext, false)).ToList();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion
    }
}
