/*
 * Drives the maximised certificates tile. Refresh takes the navigation parameter, chooses PMS or
 * all-certificate mode from FilterIndex and the overdue/due toggles from TabIndex, then loads
 * data. In all-certificate mode GetData fetches the fleet's certificates into _certificateDetails
 * and GetReports filters that list into Details; in PMS mode GetPMSCertificatesData fills
 * PmsCertificatedetails straight from the service. Later toggle changes come back through the view
 * model's own PropertyChanged event to CheckChanged, which filters again unless a Refresh is
 * running. NavigateReportCommand opens the vessel of the selected certificate in the certificates
 * module.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.PubSubEvents;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Activities;
using EvraTo.Contracts.Enums.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Windows.Media.Animation;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Enumerations;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Model;


namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Certificates
{
    /// <summary>
    /// ViewModel for maximized view of certificates info
    /// </summary>
    public class SuptCertificatesMaxViewModel : Shared.ViewModels.TileViewModel
    {
        #region Constructor
        public SuptCertificatesMaxViewModel(IEventAggregator eventAggregator) : base(eventAggregator, "SuptCertificatesMaxView", false)
        {
            if (!IsInDesignMode)
            {
                // Subscribes to its own change events so toggle clicks start a filter pass;
                // Cleanup removes this handler.
                this.PropertyChanged += this.CertificatesMaxViewModel_PropertyChanged;
            }
        }

        #endregion

        #region Private members
        /// <summary>
        /// Unfiltered list from the last fetch; GetReports only filters this copy, so toggling
        /// overdue/due needs no new service call.
        /// </summary>
        private List<CertificateLite> _certificateDetails;
        private QueryParameterType _selectedParamType;
        private DashboardContentParameters _navParameter;
        private string _selectedFleetId;
        /// <summary>
        /// True while Refresh sets the toggles itself, so their change events do not start a second
        /// load.
        /// </summary>
        private bool _refreshing;
        #endregion

        #region Public properties
        public SpecialisedObservableCollection<CertificateLite> Details
        {
            get { return _details; }
            set { Set(() => Details, ref _details, value); }
        }
        public SpecialisedObservableCollection<WorkBasketDueDetail> PmsCertificatedetails
        {
            get { return _pmsCertificatedetails; }
            set { Set(() => PmsCertificatedetails, ref _pmsCertificatedetails, value); }
        }
        public CertificateLite SelectedItem
        {
            get { return _selectedItem; }
            set { Set(() => SelectedItem, ref _selectedItem, value); }
        }
        public int ChartInterval
        {
            get { return _chartInterval; }
            set { Set(() => ChartInterval, ref _chartInterval, value); }
        }
        public bool IsOverdueChecked
        {
            get { return _isOverdueChecked; }
            set { Set(() => IsOverdueChecked, ref _isOverdueChecked, value); }
        }
        public bool IsDueChecked
        {
            get { return _isDueChecked; }
            set { Set(() => IsDueChecked, ref _isDueChecked, value); }
        }
        public bool IsPmsCertificatesChecked
        {
            get { return _isPmsCertificatesChecked; }
            set { Set(() => IsPmsCertificatesChecked, ref _isPmsCertificatesChecked, value); }
        }
        public string SelectedTitle
        {
            get { return _selectedTitle; }
            set { Set(() => SelectedTitle, ref _selectedTitle, value); }
        }

        /// <summary>
        /// Created on first access and cached; Cleanup nulls the field, so a later access builds a
        /// fresh command.
        /// </summary>
        public RelayCommand NavigateReportCommand { get { return _navigateReportCommand ?? (_navigateReportCommand = new RelayCommand(NavigateReport)); } }

        #endregion

        #region Private Properties
        /// <summary>
        /// Set once a fetch has been attempted for the current fleet and reset when the service
        /// answers null, which forces GetData to fetch again.
        /// </summary>
        public bool _isInitialised { get; set; }
        private SpecialisedObservableCollection<CertificateLite> _details;
        private SpecialisedObservableCollection<WorkBasketDueDetail> _pmsCertificatedetails;
        private CertificateLite _selectedItem;
        private int _chartInterval;
        private bool _isOverdueChecked;
        private bool _isDueChecked;
        private bool _isPmsCertificatesChecked;
        private string _selectedTitle;
        private RelayCommand _navigateReportCommand;
       
        #endregion;

        #region Private methods
        /// <summary>
        /// Only the two toggle properties start a filter pass; the PMS flag and all other property
        /// changes are ignored here.
        /// </summary>
        private void CertificatesMaxViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsOverdueChecked":
                    CheckChanged();
                    break;
                case "IsDueChecked":
                    CheckChanged();
                    break;
                
            }
        }

        /// <summary>
        /// Detects changes in toggled buttons and initiates updates
        /// </summary>
        private void CheckChanged()
        {
            // Skipped during Refresh, which sets the toggles and loads the data itself.
            if (!_refreshing)
            {
                ResetTabFilter();
                _ = Populate();
            }
        }

        /// <summary>
        /// Reset tab index and filter index for maximized view state, when changes happen in it - maximized data grids
        /// Tab index = 0: "Overdue". Due = 1: "Due"
        /// </summary>
        private void ResetTabFilter()
        {
            TabIndex = null;
            FilterIndex = null;            
        }
        /// <summary>
        /// Fills Details with the certificate data filtered by the current selection
        /// </summary>
        /// <returns></returns>
        private async Task Populate()
        {
            AddIsBusy();

            try
            {
                GetReports();
            }
            catch (Exception) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        //get the details collection filtered according to the parameters
        private async void GetReports()
        {
            // The title follows the mode: PMS data, or the full certificate list.
            SelectedTitle = IsPmsCertificatesChecked ? "PMS Certificates" : "All Certificates";

            if (IsPmsCertificatesChecked)
            {
               // PMS mode fetches again from the service each time, using only the overdue toggle
               // to choose which list to ask for.
               await GetPMSCertificatesData(IsOverdueChecked);
            }
            // All Certificates: Overdue, Due or Overdue + Due
            else if (_certificateDetails != null && _certificateDetails.Any())
            {
                var filtered = new List<CertificateLite>();
                // calculate the dates that bound the due period
                var today = DateTime.Today;
                var todaysDate= DateTime.Now.Date;
                int daysInCurrentMonth = DateTime.DaysInMonth(today.Year, today.Month);
                var dueDate = today.AddDays(daysInCurrentMonth);

                if (IsOverdueChecked && !IsDueChecked)
                {
                    // Overdue only: certificates whose ExpiresEnd is before today, ordered by
                    // Expiry.
                    filtered.AddRange(_certificateDetails.Where(x => x.ExpiresEnd < today).OrderBy(x => x.Expiry));
                }
                else if (!IsOverdueChecked && IsDueChecked)
                {
                    // Due only: a Due or ExpiresEnd after today and no more than 30 days ahead, so
                    // with today as day 1 the window runs from day 2 to day 31 inclusive.
                    filtered.AddRange(_certificateDetails.Where(x => (x.Due > todaysDate && x.Due <= todaysDate.AddDays(30)) || (x.ExpiresEnd > todaysDate && x.ExpiresEnd <= todaysDate.AddDays(30))).OrderBy(x => x.Expiry));
                }
                else if ((!IsOverdueChecked && !IsDueChecked) || (IsOverdueChecked && IsDueChecked))
                {
                    filtered.AddRange(_certificateDetails.Where(x => x.ExpiresEnd < today).OrderBy(x => x.Expiry));
                    filtered.AddRange(_certificateDetails.Where(x => x.ExpiresEnd > today && x.ExpiresEnd < dueDate).OrderBy(x => x.Expiry));
                }
                else
                {
                    filtered = _certificateDetails;
                }

                // Details is replaced by a new collection instead of being edited, so bindings
                // receive a new instance.
                Details = new SpecialisedObservableCollection<CertificateLite>(filtered);
            }
            else
            {
                // No fetched data, or an empty list, leaves an empty grid rather than a null one.
                Details = new SpecialisedObservableCollection<CertificateLite>();
            }
        }

        private void NavigateReport()
        {
            // With nothing selected the command does nothing; otherwise it opens the vessel that
            // owns the selected certificate.
            if (SelectedItem != null)
            {
                var navigationParams = new CertificatesStartParameter();
                navigationParams.Filter.UserMenuItem = new UserMenuItem() { Identifier = SelectedItem.VesId, UserMenuItemType = UserMenuItemType.Vessel };
                this.VMService.ModuleNavigationService.Certificates.NavigateVesselCertificates(navigationParams);
            }
        }

        /// <summary>
        /// Fetch certificate details
        /// </summary>
        /// <returns></returns>
        private async Task GetData()
        {
            bool isEnteringMgmt = false;
            bool isLeftMgmt = false;
            bool isLeavingMgmt = false;
            int typeId = 0;

            // Fetches only when a navigation parameter exists and the fleet changed, nothing has
            // been loaded yet, or PMS mode is on; otherwise the cached list is reused.
            if (_navParameter != null && (_selectedFleetId != _navParameter.SelectedFilterId || !_isInitialised || IsPmsCertificatesChecked))
            {
                // The fleet id and the initialised flag are recorded before the call, so an
                // exception leaves them set and the earlier list stays in _certificateDetails.
                _selectedFleetId = _navParameter.SelectedFilterId;
                _isInitialised = true;

                if (_navParameter != null)
                {
                    isEnteringMgmt = _navParameter.IsEnteringMgmt;
                    isLeftMgmt = _navParameter.IsLeftMgmt;
                    isLeavingMgmt = _navParameter.IsLeavingMgmt;
                    typeId = _navParameter.TypeId;
                }

                AddIsBusy();

                try
                {
                    // A failed fetch answers null; the view is then marked for a fresh fetch on
                    // the next load.
                    _certificateDetails = await VMService.DataService.SuperintendentDashboardService.GetCertificatesDetailsHSEQManager(typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, _selectedFleetId);
                    if (_certificateDetails == null)
                        _isInitialised = false;
                }
                catch (Exception) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        private async Task GetPMSCertificatesData( bool isOverdue)
        {
            bool isEnteringMgmt = false;
            bool isLeftMgmt = false;
            bool isLeavingMgmt = false;
            int typeId = 0;
            List<WorkBasketDueDetail> response = null;


            // Same gate as GetData, but this path never updates _selectedFleetId or
            // _isInitialised.
            if (_navParameter != null && (_selectedFleetId != _navParameter.SelectedFilterId || !_isInitialised || IsPmsCertificatesChecked))
            {
                var fleetId = _navParameter.SelectedFilterId;

                if (_navParameter != null)
                {
                    isEnteringMgmt = _navParameter.IsEnteringMgmt;
                    isLeftMgmt = _navParameter.IsLeftMgmt;
                    isLeavingMgmt = _navParameter.IsLeavingMgmt;
                    typeId = _navParameter.TypeId;
                }

                AddIsBusy();

                try
                {
                    // isOverdue and its negation are passed as the overdue and due flags, so the
                    // service is asked for exactly one of the two lists.
                    response = await VMService.DataService.SuperintendentDashboardService.GetPMSCertificatesDetailsDashboard(typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, isOverdue, !isOverdue, fleetId,GetCurrentCancellationToken());
                }
                catch (Exception) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any())
                {
                    PmsCertificatedetails = new SpecialisedObservableCollection<WorkBasketDueDetail>(response);
                }
                else
                {
                    PmsCertificatedetails = new SpecialisedObservableCollection<WorkBasketDueDetail>(response);
                }
            }
        }

        //Populate toggle button selection based on what the parameter specifies
        private void SetDueOverdueSelection(DashboardContentParameters parameter)
        {
            if (parameter != null)
            {
                // TabIndex 0 selects overdue only and 1 due only; any other value clears both
                // toggles, e.g. 2 leaves both off, and a null TabIndex keeps the current choices.
                IsOverdueChecked = parameter.TabIndex.HasValue ? parameter.TabIndex == 0 : IsOverdueChecked;
                IsDueChecked = parameter.TabIndex.HasValue ? parameter.TabIndex == 1 : IsDueChecked;
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Refresh data when given parameter
        /// </summary>
        /// <param name="parameter"></param>
        public override async void Refresh(DashboardContentParameters parameter)
        {
            // Reacts only to parameters addressed to this view's key; the base Refresh still runs
            // for every call.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.ViewKey) && parameter.ViewKey.Equals("SuptCertificatesMaxView"))
            {
                _navParameter = parameter;
                _refreshing = true;

                // FilterIndex 1 selects PMS mode; any other value, including null, selects all
                // certificates.
                IsPmsCertificatesChecked = parameter.FilterIndex == 1 ? true : false;
                SelectedTitle = IsPmsCertificatesChecked ? "PMS Certificates" : "All Certificates";
                // The PMS overdue list is requested only when FilterIndex is 1 and TabIndex is 0;
                // every other combination asks for the due list.
                bool isOverduePMS = (parameter.FilterIndex == 1 && parameter.TabIndex == 0);
                SetDueOverdueSelection(parameter);

                if (IsPmsCertificatesChecked)
                {
                    await GetPMSCertificatesData(isOverduePMS);
                }
                else
                {
                    // The fetch must finish before Populate, because filtering reads
                    // _certificateDetails.
                    await GetData();
                    await Populate();
                }

                // Cleared only after loading, so any toggle changes made during the refresh did
                // not start a reload.
                _refreshing = false;
            }

            base.Refresh(parameter);
        }
        /// <summary>
        ///Clean up  UI elements to avoid memory leak
        /// </summary>
        public override void Cleanup()
        {
            // Removes the self-subscription made in the constructor, so later property changes no
            // longer start filter passes.
            this.PropertyChanged -= this.CertificatesMaxViewModel_PropertyChanged;

            _navigateReportCommand = null;
            _navParameter = null;

            // The collections are emptied before being dropped, so bound grids clear their rows as
            // well.
            if (Details != null)
            {
                Details.Clear();
                Details = null;
            }
            if (PmsCertificatedetails != null)
            {
                PmsCertificatedetails.Clear();
                PmsCertificatedetails = null;
            }

            if (SelectedItem != null)
            {
                SelectedItem = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
