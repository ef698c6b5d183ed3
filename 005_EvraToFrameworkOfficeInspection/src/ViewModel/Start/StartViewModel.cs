/*
 * Hosts the office inspection screen as a list-detail pair: the side list of inspections and a
 * StartItemViewModel detail that receives this class's Refresh(string) as its reload action.
 * Refresh accepts either a serialized parameter string or an OfficeInspectionsStartParameters
 * object and stores the result. It then copies the date range into the side list, passes the side
 * list's selection to the detail and chooses which detail tab opens. A command sends the current
 * side-list selection on to the inspection dashboard.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Windows;
using System.Linq;
using EvraTo.Contracts.Custom.OfficeInspection;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Helpers;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeInspection;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.OfficeInspection.Messages;
using EvraTo.Framework.OfficeInspection.ViewModel.Data;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.Findings;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.SubViewModels;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start
{
    public class StartViewModel : ListDetailViewModel<OfficeInspectionItemViewModel>
    {
        #region Private Fields
        /// <summary>
        /// Kept between calls so Refresh(string) can reuse the last parameters with a new
        /// inspection id.
        /// </summary>
        private OfficeInspectionsStartParameters _startParameters;
        private DataServices.Shared.Contracts.Common.UserMenuItem _filter;
        private PeriodFilter _periodFilter;
        private string _inspectionId;
        #endregion

        #region Properties
        public PeriodFilter PeriodFilter
        {
            get { return _periodFilter; }
            set { Set(() => PeriodFilter, ref _periodFilter, value); }
        }
        public string InspectionId
        {
            get { return _inspectionId; }
            set { Set(() => InspectionId, ref _inspectionId, value); }

        }
        public RelayCommand NavigateLandingPageCommand
        {
            get
            {
                return _navigateLandingPageCommand ??
                    (_navigateLandingPageCommand = new RelayCommand(NavigateLandingPage));
            }
        }
        #endregion

        #region Constructors 
        /// <summary>
        /// The design-time branch navigates with a design context and empty start parameters so the
        /// designer renders a populated screen.
        /// </summary>
        public StartViewModel() : base("Office Inspections", "Office Inspections", new ResourceIcon("InspectionGeometry"))
        {

            if (IsInDesignMode) 
            {
                NavigateTo(new NavigationInfo(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false), new OfficeInspectionsStartParameters());
            }
            PropertyChanged += StartViewModel_PropertyChanged;
        }

        private void StartViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }
        #endregion

        #region NavigateAll
        private RelayCommand _navigateLandingPageCommand;
        /// <summary>
        /// Does nothing when the side list has no selection; otherwise it passes the side list's
        /// dates and the selected vessel and inspection ids, along with the stored filter, to the
        /// dashboard using the "All" inspection filter.
        /// </summary>
        private void NavigateLandingPage()
        {
            var startItems = SideList as StartItemsViewModel;
            var vesselId = ""; var inspectionId = "";
            if (startItems != null && startItems.SelectedItem != null)
            {
                vesselId = startItems.SelectedItem.Entity.VesselId;
                inspectionId = startItems.SelectedItem.Entity.InspectionId;

                VMService.ModuleNavigationService.OfficeInspection.NavigateInspectionDashboard(new OfficeInspectionsStartParameters(startItems.FromDate, 
            startItems.ToDate, vesselId, inspectionId, DataServices.Shared.Enumerations.Vessel.InspectionsFilter.All, _filter, "", ""));
            }
        }
        #endregion

        #region Initialise
        protected override void Initialise()
        {
            base.Initialise();
        }

        #endregion

        #region Refresh View
        protected override void Refresh(object parameter)
        {
            // A string parameter is parsed into start parameters, and its inspection filter is
            // always reset to All.
            if (parameter != null && parameter is string)
            {
                _startParameters = (ContextDataHelper.GetAllSourceParameters(new OfficeInspectionsStartParameters(), parameter as string) as OfficeInspectionsStartParameters);
                _startParameters.InspectionFilter = EvraTo.DataServices.Shared.Enumerations.Vessel.InspectionsFilter.All;
            }
            else
            {
                _startParameters = parameter as OfficeInspectionsStartParameters;
            }
            if (_startParameters != null)
            {
                var startItems = SideList as StartItemsViewModel;
                // Dates are copied only when both ends are set, so a call with no dates keeps the
                // side list's current range.
                if (startItems != null && _startParameters.FromDate != null && _startParameters.ToDate != null)
                {
                    startItems.FromDate = _startParameters.FromDate.Value;
                    startItems.ToDate = _startParameters.ToDate.Value;
                }
                // Pushes the side list's selection into the detail; the cast relies on
                // CreateDetail building a StartItemViewModel.
                if (startItems != null) ((StartItemViewModel)Detail).SelectedItem = startItems.SelectedItem;
                _filter = _startParameters.Filter;
                // IsFindingTabSelected chooses the tab: true opens findings, null opens the
                // overview, and false leaves the current tab alone.
                if (_startParameters.IsFindingTabSelected.HasValue && _startParameters.IsFindingTabSelected.Value)
                {
                    SetTabSelection(typeof(FindingsTabViewModel));
                }
                else if (!_startParameters.IsFindingTabSelected.HasValue)
                {
                    SetTabSelection(typeof(OverviewViewModel));
                }
            }

            // Runs even when the parameter could not be read, in which case the base receives
            // null.
            base.Refresh(_startParameters);

        }
        #endregion

        #region SetTabSelection
        /// <summary>
        /// Matches exact runtime types, so a subclass of the requested tab does not match. Nothing
        /// happens if the detail has no tab collection yet.
        /// </summary>
        private void SetTabSelection(Type typeOfObject)
        {
            var detail = Detail as StartItemViewModel;
            if (detail != null && detail.Items != null)
            {
                var tabs = detail.Items as TabCollectionViewModel;
                if (tabs != null && tabs.Any(x => x.GetType() == typeOfObject))
                {
                    var tab = tabs.FirstOrDefault(x => x.GetType() == typeOfObject);
                    if (tab != null)
                    {
                        tab.IsSelected = true;
                        tabs.SelectedItem = tab;
                    }
                }
            }
        }
        #endregion

        #region Refresh Method

        /// <summary>
        /// Needs an earlier Refresh(object) to have set _startParameters. Clearing both dates stops
        /// the side list's range from being overwritten, and the call resolves to the object
        /// overload because the argument is typed as the parameter class.
        /// </summary>
        public void Refresh(string inspectionId)
        {
            _startParameters.InspectionId = inspectionId;
            _startParameters.FromDate = null;
            _startParameters.ToDate = null;
            Refresh(_startParameters);
        }

        #endregion

        #region Overrides
        protected override INavigationChildCollection CreateSideList()
        {

            return new StartItemsViewModel(NavigationContext);
        }

        protected override INavigationChild CreateDetail()
        {
            // With an Action<string> target, overload resolution picks Refresh(string) over the
            // protected Refresh(object), so tabs reload by inspection id.
            return new StartItemViewModel(NavigationContext, Refresh);
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        { 
            if (_navigateLandingPageCommand != null)
                _navigateLandingPageCommand = null;
            _startParameters = null;
            // Detaches the handler attached in the constructor before base cleanup.
            base.PropertyChanged -= StartViewModel_PropertyChanged;
            base.Cleanup();
        }
        #endregion
    }
}
