/*
 * Side list of sea passages for one vessel within the FromDate to ToDate window. Refresh builds a
 * new vessel filter and start parameters. A vessel from the module service takes precedence;
 * otherwise the filter saved in the parameters is restored. GetItems uses the vessel id from the
 * start parameters, or else the filter's identifier. It loads the vessel dimensions and the
 * passages, wraps and sorts them, and preselects one. Clearing hooks keep the choices consistent:
 * RefreshComplete drops PosId after a load, and FilterChanged drops VesselId so the filter wins on
 * the next load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AutoLog.ViewModels.Data;
using EvraTo.Framework.Common.Model.Marine.VesselDetails;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.ModuleNavigation.AutoLog;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AutoLog.ViewModels.AISSeaRoutes
{
    /// <summary>
    /// For list side view of each module eg: Inspection, Defects, etc.
    /// </summary>
    public class AISSeaRoutesItemsViewModel : SideListViewModel<SeaPassageViewModel>
    {
        /// <summary>
        /// Shared between Refresh, GetItems and the callbacks; it carries VesselId, PosId and
        /// Filter across reloads.
        /// </summary>
        private AISSeaRoutesStartParameters _startParameters;
        private bool _blockPropertyChanged;
        private SideListFilterViewModel _dashboardSideView;

        private DateTime _fromDate;
        private DateTime _toDate;

        #region Properties

        public SideListFilterViewModel DashboardSideView
        {
            get { return _dashboardSideView; }
            set { Set(() => DashboardSideView, ref _dashboardSideView, value); }
        }
        public DateTime FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public DateTime ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }
        #endregion Properties

        /// <summary>
        /// Outside design mode, this constructor leaves both dates at DateTime.MinValue; in the
        /// designer it uses a window from three months ago to today.
        /// </summary>
        public AISSeaRoutesItemsViewModel()
        {
            if (IsInDesignMode)
            {
                FromDate = DateTime.Today.AddMonths(-3);
                ToDate = DateTime.Today;
            }
        }

        public AISSeaRoutesItemsViewModel(INavigationContext navigationContext)
            : base(navigationContext, "Inspections")
        {
            this.PropertyChanged += StartItemsViewModel_PropertyChanged;
            // Runs after each load, so the PosId preselection applies only to the first load after
            // navigation.
            OnRefreshComplete = RefreshComplete;
        }

        public override void Initialise()
        {
            DashboardSideView = new SideListFilterViewModel(NavigationContext, FilterChanged);
            base.Initialise();
        }

        public override void Refresh(object parameter)
        {
            // A null parameter is ignored entirely; nothing is reset and no reload starts.
            if (parameter == null) return;

            // A fresh filter replaces the one from Initialise on every refresh, wired to
            // FilterChanged.
            DashboardSideView = new SideListFilterViewModel(NavigationContext, FilterChanged);
            // A parameter of another type falls back to default start parameters.
            _startParameters = parameter as AISSeaRoutesStartParameters ?? new AISSeaRoutesStartParameters();


            if (this.VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(this.VMService.ModuleService.VesselDetails.VesselId))
            {
                // The vessel known to the module service overrides any vessel passed in, and the
                // filter is not restored in this case.
                _startParameters.VesselId = this.VMService.ModuleService.VesselDetails.VesselId;
            }
            else
            {
                // Restores the filter that GetItems saved into the parameters when the list was
                // last filtered.
                DashboardSideView.SelectedVesselFilter = _startParameters.Filter;

            }
            
            base.Refresh(_startParameters);
        }

        protected override async Task<ScrollResult<List<SeaPassageViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // In design mode, four mock passages for one fixed vessel id are returned, and no
            // service is called.
            if (IsInDesignMode)
            {
                #region Temp mock data
                string vesselId = "GLAS00010198";

                var designPosLists = GetDevPosLists(new List<string>() { vesselId });

                VesselDetail dummyVesselDimensions = new VesselDetail
                {
                    VesId = vesselId,
                    VesselExtraInfo = new VesselExtraInfoDetails
                    {
                        VesId = vesselId,
                        VesKeelMasthead = 123.45F,
                    },
                    VesselCharacteristic = new VesselCharacteristicDetails
                    {
                        VesId = vesselId,
                        VcsServiceSpeed = 10
                    }
                };

                var items = designPosLists.Select(x => new SeaPassageViewModel(x, dummyVesselDimensions, NavigationContext)).ToList();

                // The designer selects the first mock passage only when nothing is selected yet.
                if (SelectedItem == null)
                    SelectedItem = items.FirstOrDefault();

                // Fake Paging
                PagedResponse<List<SeaPassageViewModel>> data = new PagedResponse<List<SeaPassageViewModel>>
                {
                    TotalPages = 1,
                    PageSize = 65,
                };

                return new ScrollResult<List<SeaPassageViewModel>>(items, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                #endregion
            }


            List<string> vesselIds = new List<string>();

            // If Refresh has not set the start parameters, the load parameter is used instead.
            if (this._startParameters == null)
            {
                this._startParameters = parameter as AISSeaRoutesStartParameters;
            }

            if (this._startParameters == null)
            {
                return ScrollResult<List<SeaPassageViewModel>>.EmptyResult();
            }

            // case transferred from graph view,
            if (!string.IsNullOrWhiteSpace(this._startParameters.VesselId))
            {
                // A vessel id in the start parameters takes priority over the filter selection.
                vesselIds.Add(this._startParameters.VesselId);
            }
            else if (DashboardSideView != null && DashboardSideView.SelectedVesselFilter != null && !string.IsNullOrWhiteSpace(DashboardSideView.SelectedVesselFilter.Identifier))
            {
                // case filter changed list view, save the parameter filter for reverse swtiching view
                this._startParameters.Filter = DashboardSideView.SelectedVesselFilter;            
                vesselIds.Add(DashboardSideView.SelectedVesselFilter.Identifier);
            }
            
            //get the vessel dimensions
            VesselDetail vesselDimensions = await GetVesselDimensions(vesselIds.FirstOrDefault());

            var posLists = await this.VMService.DataService.VesselServiceCoreAPI.GetAutoLogSeaPassages(new GetAutoLogSeaPassagesRequest()
            {
                VesselId = vesselIds.FirstOrDefault(),
                FromDate = this.FromDate,
                ToDate = this.ToDate
            }, token);


            if (posLists != null && posLists.Any())
            {
                // Every passage shares the same vessel dimensions, and the list is ordered by
                // FromDate ascending.
                List<SeaPassageViewModel> items = posLists.Select(x => new SeaPassageViewModel(x, vesselDimensions, NavigationContext)).OrderBy(o => o.FromDate).ToList();

                // The menu label is updated only when the vessel came from the start parameters,
                // not from the filter.
                if (!string.IsNullOrWhiteSpace(this._startParameters.VesselId))
                {
                    // vessel details
                    VesselDetail vesselDetails = await this.VMService.DataService.SSMarineAPI.GetVesselGeneralDetails(this._startParameters.VesselId, token);

                    if (vesselDetails != null)
                    {
                        this.DashboardSideView.MenuLabel = vesselDetails.VesName;
                    }
                }

                // An existing selection is kept. Otherwise the passage whose PosId matches the
                // start parameters is chosen; if none matches, or PosId was cleared by
                // RefreshComplete, the earliest passage is chosen.
                if (SelectedItem == null)
                    SelectedItem = items.FirstOrDefault(x => x.Entity.PosId== _startParameters.PosId) ?? items.FirstOrDefault();

                // All passages are returned as one page: with 12 passages, the result has 1 page,
                // 12 records, a page size of 12 and page number 1.
                return new ScrollResult<List<SeaPassageViewModel>>(items, 1, posLists.Count(), posLists.Count(), 1);
            }
            else
            {
                // An empty or null result clears the selection before returning an empty page.
                SelectedItem = null;
                return ScrollResult<List<SeaPassageViewModel>>.EmptyResult();
            }


            
        }

        public override void Cleanup()
        {
            // The filter is cleaned up and detached before the base cleanup runs.
            if (DashboardSideView != null)
            {
                DashboardSideView.Cleanup();
                DashboardSideView = null;
            }

            base.Cleanup();
        }
        private async Task<VesselDetail> GetVesselDimensions(string vesselId)
        {
            // A default token is used, so this request is not tied to the load's cancellation
            // token.
            CancellationToken token = new CancellationToken();
            // Each AddIsBusy is paired with the RemoveIsBusy in the finally block.
            this.AddIsBusy();
            VesselDetail vesselDimensionDetails = null;
            try
            {
                vesselDimensionDetails = await this.VMService.DataService.SSMarineAPI.GetVesselDimensionById(vesselId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                // The busy count is released in a finally block, so it is released after a
                // cancellation and after any other exception.
                this.RemoveIsBusy();
            }

            // The result is null when the call was cancelled; other exceptions propagate to
            // GetItems.
            return vesselDimensionDetails;

        }

        #region Event Handlers
        private void StartItemsViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // A change to either date reloads the list, unless _blockPropertyChanged is set.
                case nameof(FromDate):
                case nameof(ToDate):
                    if (!_blockPropertyChanged) Refresh();
                    break;
            }
        }
        #endregion Event Handlers

        #region Helper Methods
        private void RefreshComplete()
        {
            if (_startParameters != null)
            {
                // Clearing PosId means later reloads select by existing selection or by date
                // order, not by the navigated passage.
                _startParameters.PosId = null;
            }
        }

        private void FilterChanged()
        {
            // Dropping VesselId lets GetItems fall through to the filter's identifier on the
            // reload.
            if (_startParameters != null) _startParameters.VesselId = null;

            Refresh();
        }


        /// <summary>
        /// Mock data for design mode: four passages over the last seven days, all tagged with the
        /// first given vessel id.
        /// </summary>
        private List<AutoLogSeaPassage> GetDevPosLists(List<string> vesselIds)
        {
            return new List<AutoLogSeaPassage>
            {
                new AutoLogSeaPassage
                {
                    FromDate = DateTime.Today.AddDays(-7),
                    ToDate = DateTime.Today,

                    PortFrom = new EvraTo.Contracts.DtoClasses.AutoLogSeaPassageTypes.PortFrom()
                    {
                        PortName = "Rio",
                        PortUnctad = "GRRIO",
                        CountryName = "Greece",

                    },
                    PortTo = new EvraTo.Contracts.DtoClasses.AutoLogSeaPassageTypes.PortTo()
                    {
                        PortName = "Gothenburg",
                        PortUnctad = "SEGOT",
                        CountryName = "Sweden",

                    },
                    VesId = vesselIds.FirstOrDefault()
                },
                new AutoLogSeaPassage
                {
                    FromDate = DateTime.Today.AddDays(-7),
                    ToDate = DateTime.Today,

                    PortFrom = new EvraTo.Contracts.DtoClasses.AutoLogSeaPassageTypes.PortFrom()
                    {
                        PortName = "Hamburg",
                        PortUnctad = "DEHAM",
                        CountryName = "Germany",

                    },
                    PortTo = new EvraTo.Contracts.DtoClasses.AutoLogSeaPassageTypes.PortTo()
                    {
                        PortName = "Hull",
                        PortUnctad = "GBHUL",
                        CountryName = "United Kingdom",

                    },
                    VesId = vesselIds.FirstOrDefault()
                },
                new AutoLogSeaPassage
                {
                    FromDate = DateTime.Today.AddDays(-7),
                    ToDate = DateTime.Today,

                    PortFrom = new EvraTo.Contracts.DtoClasses.AutoLogSeaPassageTypes.PortFrom()
                    {
                        PortName = "Greenock",
                        PortUnctad = "GBGRK",
                        CountryName = "United Kingdom",

                    },
                    PortTo = new EvraTo.Contracts.DtoClasses.AutoLogSeaPassageTypes.PortTo()
                    {
                        PortName = "Hamburg",
                        PortUnctad = "DEHAM",
                        CountryName = "Germany",

                    },
                    VesId = vesselIds.FirstOrDefault()
                },
                new AutoLogSeaPassage
                {
                    FromDate = DateTime.Today.AddDays(-7),
                    ToDate = DateTime.Today,

                    PortFrom = new EvraTo.Contracts.DtoClasses.AutoLogSeaPassageTypes.PortFrom()
                    {
                        PortName = "Hamburg",
                        PortUnctad = "DEHAM",
                        CountryName = "Germany",

                    },
                    PortTo = new EvraTo.Contracts.DtoClasses.AutoLogSeaPassageTypes.PortTo()
                    {
                        PortName = "Greenock",
                        PortUnctad = "GBGRK",
                        CountryName = "United Kingdom",

                    },
                    VesId = vesselIds.FirstOrDefault()

                }

            };
        }
        #endregion Helper Methods
    }
}
