/*
 * Drives a certificates overview dashboard: it loads per-vessel certificate statistics, lets a
 * click on any statistic cell open a matching detail list, and offers navigation and an Excel
 * report. RefreshAsync normalises the navigation parameter and creates the side list once; the
 * side list's callback runs RefreshDetails, which resolves the selected menu item and starts
 * GetVesselCertificateListing, then sentinel scores are added to each row. Each row's
 * ActionCommandMethod is GetData, which compares _vesselId with _previousVesId to either open a
 * detail list or collapse the open one. Each detail list is refreshed and then published through
 * CertificateDashboradDetails and SelectedValueCount from its completion callback, except the
 * daughter craft list, which is published at once. Cleanup drops the cached requests, collections
 * and commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Certificates.ViewModel.Start.Details;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.DaughterCraft;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Sentinel;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.CertificatesDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.DaughterCraft;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Certificates.ViewModel.Start.Data;
using EvraTo.Contracts.DtoClasses;
using VesselOrderSearchRequest = EvraTo.Framework.Common.Model.Marine.PMSOrders.VesselOrderSearchRequest;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Module.ViewModel.Marine.DaughterCraft;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Dashboard
{
    /// <summary>
    ///     Dashboard Start ViewModel
    /// </summary>
    public class CertificatesDashboardStartViewModel : BaseNavigationViewModel
    {
	    #region Fields

		/// <summary>
		/// Vessel id and name of the last clicked statistic cell, read from its ParametersData in
		/// GetData; _vesselId is the identifier used by every detail request and by the
		/// incomplete-certificate dialog.
		/// </summary>
		private string _vesselId = null;
		private string _vesselName = null;
	    /// <summary>
	    /// Vessel whose detail list is currently open. GetData compares it with _vesselId to choose
	    /// between opening and collapsing, and the SelectedVesselCertificate setter and
	    /// SetSelectedCertificateDetail use it to keep the open vessel's row highlighted.
	    /// </summary>
	    private string _previousVesId = null;
		/// <summary>
		/// Parameter produced by RefreshAsync; RefreshDetails copies its menu item into the side
		/// filter and, in one branch, sets it to null so it is applied only once.
		/// </summary>
		private CertificatesStartParameter _navigationParam;
	    /// <summary>
	    /// Created lazily by GetData and reused; its status list is cleared on every GetData call
	    /// and refilled only by the two linked-order branches, and NavigateOrders adds the order
	    /// keys before navigating.
	    /// </summary>
	    private VesselOrderSearchRequest _vesselOrderRequest;
	    /// <summary>
	    /// Full copy of the loaded daughter craft list, kept so that
	    /// FilterDaughterCraftCertificates can narrow the visible list and later restore it.
	    /// </summary>
	    private SpecialisedObservableCollection<DaughterCraftCertificatesDashboardDetailsResponseViewModel> _allDaughterCraftCertificateDetails;

		#region Properties

		/// <summary>
		/// Side list filter, built once in RefreshAsync. Its Filter.Filter.UserMenuItem is the menu
		/// selection and its Filter.CertificateFilter is the filter object GetData rewrites for
		/// each detail list.
		/// </summary>
		private SideListFilter _sideView;
	    public SideListFilter SideView
	    {
		    get { return _sideView; }
		    set
		    {
			    // MvvmLight Set raises PropertyChanged only when the reference actually changes.
			    Set(() => SideView, ref _sideView, value);
		    }
	    }

	    /// <summary>
	    /// Menu item the dashboard is loaded for, taken from the side filter in RefreshDetails. It
	    /// supplies the menu type and identifier of the listing request and the vessel or fleet
	    /// parameter of the Excel report.
	    /// </summary>
	    private UserMenuItem _selectedVessel;

	    /// <summary>
	    /// Selected Vessel
	    /// </summary>
	    public UserMenuItem SelectedVessel
	    {
		    get { return _selectedVessel; }
		    set
		    {
			    Set<UserMenuItem>(() => this.SelectedVessel, ref _selectedVessel, value);
		    }
	    }

	    /// <summary>
	    /// Vessel menu item built by GetData for the clicked cell; it is passed to the work basket
	    /// and order pages so they open on that vessel.
	    /// </summary>
	    private UserMenuItem _navigationSelectedVessel;

	    /// <summary>
		/// Navigation Selected Vessel
		/// </summary>
	    public UserMenuItem NavigationSelectedVessel
	    {
		    get { return _navigationSelectedVessel; }
		    set
		    {
			    Set<UserMenuItem>(() => this.NavigationSelectedVessel, ref _navigationSelectedVessel, value);
		    }
	    }

		/// <summary>
		/// Description text of the cell type currently open, set by each branch of GetData from the
		/// enum's GetDescription.
		/// </summary>
		private string _selectedValue;
	    public string SelectedValue
	    {
		    get { return _selectedValue; }
		    set
		    {
			    Set(() => SelectedValue, ref _selectedValue, value);
		    }
	    }

		/// <summary>
		/// GetData first sets it to the clicked cell's ValueData; when the detail list finishes
		/// refreshing, its completion callback replaces it with the list's ItemsCount.
		/// </summary>
		private int _selectedValueCount;
		public int SelectedValueCount
		{
			get { return _selectedValueCount; }
			set
			{
				Set(() => SelectedValueCount, ref _selectedValueCount, value);
			}
		}

		/// <summary>
		/// Holds whichever detail collection was published last: certificates, daughter craft, work
		/// basket, linked orders or pending to import. It is typed as Object because these five
		/// collection types are all assigned to it.
		/// </summary>
		private Object _certificateDashboradDetails;

		public Object CertificateDashboradDetails
		{
			get { return _certificateDashboradDetails; }
			set
			{
				Set(() => CertificateDashboradDetails, ref _certificateDashboradDetails, value);
			}
		}

		/// <summary>
		/// Created on first use by GetWorkBasketDetailList and reused, with a new request assigned
		/// before each refresh.
		/// </summary>
		private CertificatePmsWorkBasketDetailsScrollCollection _certificatePmsWorkBasketDetailsScrollCollection;
		/// <summary>
		/// Pms Work Basket Details
		/// </summary>
		public CertificatePmsWorkBasketDetailsScrollCollection CertificatePmsWorkBasketDetailsScrollCollection
		{
			get { return _certificatePmsWorkBasketDetailsScrollCollection; }
			set
			{
				this.Set(() => this.CertificatePmsWorkBasketDetailsScrollCollection, ref _certificatePmsWorkBasketDetailsScrollCollection, value);
			}
		}

		/// <summary>
		/// Last PMS work basket request; NavigateWorkBasket only navigates when it is set, and
		/// hands it to the work basket page together with the clicked work order.
		/// </summary>
		private WorkBasketDetailRequest _pmsRequest;

		/// <summary>
		/// Created on first use by GetLinkedOrderDetailList and reused for both the pending and the
		/// ordered variants.
		/// </summary>
		private CertificateLinkedOrderListDetailScrollCollection _certificateLinkedOrderListDetailScrollCollection;
		/// <summary>
		/// Certificate Linked Order Details
		/// </summary>
		public CertificateLinkedOrderListDetailScrollCollection CertificateLinkedOrderListDetailScrollCollection
		{
			get { return _certificateLinkedOrderListDetailScrollCollection; }
			set
			{
				this.Set(() => this.CertificateLinkedOrderListDetailScrollCollection, ref _certificateLinkedOrderListDetailScrollCollection, value);
			}
		}
		

		/// <summary>
		/// Last linked order request, holding only the vessel id and the pending switch.
		/// </summary>
		private CertificateDashboardRequest _linkedOrderRequest;

		/// <summary>
		/// Created on first use by GetPendingToImportDetailList and reused across calls.
		/// </summary>
		private CertificatePendingToImportListDetailScrollCollection _certificatePendingToImportListDetailScrollCollection;

		/// <summary>
		/// Last pending-to-import request.
		/// </summary>
		private CertificateDashboardRequest _pendingToImportRequest;

		/// <summary>
		/// Pending to Import Details
		/// </summary>
		public CertificatePendingToImportListDetailScrollCollection CertificatePendingToImportListDetailScrollCollection
		{
			get { return _certificatePendingToImportListDetailScrollCollection; }
			set
			{
				this.Set(() => this.CertificatePendingToImportListDetailScrollCollection, ref _certificatePendingToImportListDetailScrollCollection, value);
			}
		}

		/// <summary>
		/// Header totals, replaced only when the listing response carries summary data.
		/// </summary>
		private CertificateDashboardSummaryResponseViewModel _certificateDashboardSummaryStatistics;

        /// <summary>
        /// Certificate Dashboard Summary
        /// </summary>
        public CertificateDashboardSummaryResponseViewModel CertificateDashboardSummaryStatistics
        {
            get => _certificateDashboardSummaryStatistics;
            set => Set(() => CertificateDashboardSummaryStatistics, ref _certificateDashboardSummaryStatistics, value);
        }
		/// <summary>
		/// One row per vessel, rebuilt on every successful listing; each row exposes the statistic
		/// cells whose clicks call GetData.
		/// </summary>
		private SpecialisedObservableCollection<CertificateDashboardDetailResponseViewModel> _vesselCertificateDashboardDetails;

        /// <summary>
        /// Vessel Certificate Dashboard Details
        /// </summary>
        public SpecialisedObservableCollection<CertificateDashboardDetailResponseViewModel> VesselCertificateDashboardDetails
        {
            get => _vesselCertificateDashboardDetails;
            set => Set(() => VesselCertificateDashboardDetails, ref _vesselCertificateDashboardDetails, value);
        }

        /// <summary>
        /// Highlighted vessel row. Changes coming from the view are redirected so that the
        /// highlight stays on the vessel whose details are open.
        /// </summary>
        private CertificateDashboardDetailResponseViewModel _selectedVesselCertificate;

        /// <summary>
        /// Selected Vessel Certification  Detail
        /// </summary>
        public CertificateDashboardDetailResponseViewModel SelectedVesselCertificate
        {
            get => _selectedVesselCertificate;
            set
			{
				// Only a real change, as reported by Set, runs the correction below; the
				// correction writes the backing field directly and raises the change by hand, so
				// the setter does not run again.
				if (Set(() => SelectedVesselCertificate, ref _selectedVesselCertificate, value))
				{
					if (VesselCertificateDashboardDetails != null && VesselCertificateDashboardDetails.Any())
					{
						// A vessel is open: the new choice is swapped for the open vessel's row.
						// For example, with V1 open, selecting V2's row marks V2 unselected and
						// puts V1's row back as the selection.
						if (!string.IsNullOrEmpty(_previousVesId) && _selectedVesselCertificate != null)
						{
							// If the open vessel is no longer in the list, the user's new choice
							// is kept unchanged.
							var vesselTest = VesselCertificateDashboardDetails.FirstOrDefault(detail => detail.VesselId == _previousVesId);
							if (vesselTest != null)
							{
								// Clears the flag on the row the user just picked before the open
								// vessel's row takes its place.
								_selectedVesselCertificate.IsSelected = false;
								_selectedVesselCertificate = vesselTest;
								_selectedVesselCertificate.IsSelected = true;
								RaisePropertyChanged(() => SelectedVesselCertificate);
							}
						}
						else if (string.IsNullOrEmpty(_previousVesId) && _selectedVesselCertificate != null)
						{
							// No vessel is open, so a new selection is undone and the selection
							// becomes null.
							_selectedVesselCertificate.IsSelected = false;
							_selectedVesselCertificate = null;
							RaisePropertyChanged(() => SelectedVesselCertificate);
						}
					}
				}
            }
        }

        /// <summary>
        /// List that SetCertificateDashboardDetails reuses for certificate details by swapping its
        /// filter; while this property is null, that method builds a new list for each request
        /// instead.
        /// </summary>
        private CertificatesScrollCollectionViewModel _certificateActiveDetailsScrollCollection;

        /// <summary>
        /// Certificate Active Details
        /// </summary>
        public CertificatesScrollCollectionViewModel CertificateActiveDetailsScrollCollection
        {
            get => _certificateActiveDetailsScrollCollection;
            set => Set(() => CertificateActiveDetailsScrollCollection, ref _certificateActiveDetailsScrollCollection, value);
        }

        /// <summary>
        /// Replaced with a new instance each time a daughter craft cell is opened;
        /// FilterDaughterCraftCertificates then changes its contents in place.
        /// </summary>
        private DaughterCraftCertificatesScrollCollectionViewModel _daughterCraftCertificatesList;

        /// <summary>
        /// Daughter Craft Certificates List
        /// </summary>
        public DaughterCraftCertificatesScrollCollectionViewModel DaughterCraftCertificatesList
        {
            get => _daughterCraftCertificatesList;
            set => Set(() => DaughterCraftCertificatesList, ref _daughterCraftCertificatesList, value);
        }

		/// <summary>
		/// The four Is...Certificate flags are all set to true when GetData opens a new cell; some
		/// branches then set one or two of them to false for the list being shown.
		/// </summary>
		private bool _isUpdateCertificate;

		public bool IsUpdateCertificate
		{
			get => _isUpdateCertificate;
			set
			{
				Set(() => IsUpdateCertificate, ref _isUpdateCertificate, value);
			}
		}

		private bool _isDeactivatedCertificate;

		public bool IsDeactivatedCertificate
		{
			get => _isDeactivatedCertificate;
			set
			{
				Set(() => IsDeactivatedCertificate, ref _isDeactivatedCertificate, value);
			}
		}

		private bool _isAttachmentMissingCertificate;

		public bool IsAttachmentMissingCertificate
		{
			get => _isAttachmentMissingCertificate;
			set
			{
				Set(() => IsAttachmentMissingCertificate, ref _isAttachmentMissingCertificate, value);
			}
		}

		private bool _isActiveCertificate;

		public bool IsActiveCertificate
		{
			get => _isActiveCertificate;
			set
			{
				Set(() => IsActiveCertificate, ref _isActiveCertificate, value);
			}
		}

		private MenuItem _certificateReportsItems;
		/// <summary>
		/// Built on first access and cached; Cleanup does not reset this field.
		/// </summary>
		public MenuItem CertificateReportsItems => _certificateReportsItems ?? (_certificateReportsItems = CreateCertificateReportsItems());


		/// <summary>
		/// Progress of the Excel export, created by CreateProgess and removed by CleanupProgess
		/// when the export completes or the export method exits.
		/// </summary>
		private ProgressIndicator _progress;

		public ProgressIndicator Progress
		{
			get { return _progress; }
			set
			{
				Set(() => Progress, ref _progress, value);
			}
		}

		/// <summary>
		/// Filter chips for the daughter craft list: an "All" entry first, then one entry per
		/// distinct VesselId, rebuilt each time that list finishes loading.
		/// </summary>
		private SpecialisedObservableCollection<DaughterCraftFilterViewModel> _daughterCraftCertificateFilters;

		public SpecialisedObservableCollection<DaughterCraftFilterViewModel> DaughterCraftCertificateFilters
		{
			get => _daughterCraftCertificateFilters;
			set => Set(() => DaughterCraftCertificateFilters, ref _daughterCraftCertificateFilters, value);
		}

		#endregion Properties

        #endregion Fields

		#region Commands

		/// <summary>
		/// Each command is built on first access; Cleanup sets the backing fields to null, so a
		/// later access builds a new command.
		/// </summary>
		private RelayCommand _refreshCommand;
		/// <summary>
		/// Refresh Command
		/// </summary>
		public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPageDetails));

		private RelayCommand<object> _navigateCertificatesCommand;
		/// <summary>
		/// Navigate Certificate Command
		/// </summary>
		public RelayCommand<object> NavigateCertificatesCommand => _navigateCertificatesCommand ?? (_navigateCertificatesCommand = new RelayCommand<object>(NavigateCertificatesPage));

		private RelayCommand<object> _navigateWorkBasketCommand;

		/// <summary>
		/// Command to navigate to coresponding workBasket
		/// </summary>
		public RelayCommand<object> NavigateWorkBasketCommand => _navigateWorkBasketCommand ?? (_navigateWorkBasketCommand = new RelayCommand<object>(NavigateWorkBasket));

		private RelayCommand<object> _navigateOrdersCommand;
		/// <summary>
		/// Command to navigate to coresponding Order
		/// </summary>
		public RelayCommand<object> NavigateOrdersCommand => _navigateOrdersCommand ?? (_navigateOrdersCommand = new RelayCommand<object>(NavigateOrders));

		private RelayCommand<object> _navigateToVesselCertificateCommand;

        /// <summary>
        /// Command to navigate to Vessel Certificates
        /// </summary>
        public RelayCommand<object> NavigateToVesselCertificateCommand => _navigateToVesselCertificateCommand ?? (_navigateToVesselCertificateCommand = new RelayCommand<object>(NavigateToVesselCertificate));

		private RelayCommand _showIncompleteCertificateCommand;

		/// <summary>
		/// Command to show incomplete certificate
		/// </summary>
        public RelayCommand ShowIncompleteCertificateCommand => _showIncompleteCertificateCommand ?? (_showIncompleteCertificateCommand = new RelayCommand(NavigateIncorrectCertificateDialog));

        private RelayCommand<string> _vesselDetailsCommand;

        /// <summary>
        /// Vessel Details on Vessel Header
        /// </summary>
        public RelayCommand<string> VesselDetailsCommand => _vesselDetailsCommand ?? (_vesselDetailsCommand = new RelayCommand<string>(NavigateVesselDetails));

		private RelayCommand<CertificateDashboardDetailResponseViewModel> _navigatePositionListCommand;

		/// <summary>
		/// Navigates to Position List
		/// </summary>
		public RelayCommand<CertificateDashboardDetailResponseViewModel> NavigatePositionListCommand => _navigatePositionListCommand ?? (_navigatePositionListCommand = new RelayCommand<CertificateDashboardDetailResponseViewModel>(NavigatePositionList));


		/// <summary>
		/// Its CanExecute delegate always returns true, so the report entry is always enabled.
		/// </summary>
		private RelayCommand _certificateOverviewExcelReportCommand;

		/// <summary>
		/// Command to execute Certificate Overview Excel Report
		/// </summary>
		public RelayCommand CertificateOverviewExcelReportCommand => _certificateOverviewExcelReportCommand ?? (_certificateOverviewExcelReportCommand = new RelayCommand(CertificateOverviewExcelReport,CanCertificateOverviewExcelReport));

		/// <summary>
		/// Receives the clicked filter chip and narrows the daughter craft list to it.
		/// </summary>
		private RelayCommand<DaughterCraftFilterViewModel> _filterDaughterCraftCertificatesCommand;
		/// <summary>
		/// Command to execute the filters for Daugher Craft vessels Certificates
		/// </summary>
		public RelayCommand<DaughterCraftFilterViewModel> FilterDaughterCraftCertificatesCommand => _filterDaughterCraftCertificatesCommand ?? (_filterDaughterCraftCertificatesCommand = new RelayCommand<DaughterCraftFilterViewModel>(FilterDaughterCraftCertificates));

		private RelayCommand<DaughterCraftCertificatesDashboardDetailsResponseViewModel> _navigateDaughterCraftCertificatesCommand;

		/// <summary>
		/// Command to navigate to Daugher Craft vessels Certificates
		/// </summary>
		public RelayCommand<DaughterCraftCertificatesDashboardDetailsResponseViewModel> NavigateDaughterCraftCertificatesCommand => _navigateDaughterCraftCertificatesCommand ?? (_navigateDaughterCraftCertificatesCommand = new RelayCommand<DaughterCraftCertificatesDashboardDetailsResponseViewModel>(NavigateDaughterCraftCertificates));

		#endregion Commands

		#region Constructor

		/// <summary>
		/// Base arguments give the page title, tab text and icon resource key.
		/// </summary>
		public CertificatesDashboardStartViewModel() : base("Certificates Overview", "Certificates Overview", new ResourceIcon("CertificatesGeometry"))
		{
			// Any bool sent on the default messenger with this token reaches RefreshList; only a
			// value of true reloads the dashboard.
			Messenger.Default.Register<bool>(this, "CertificateRefreshListToken", RefreshList);
		}

		#endregion Constructor

		#region Standard Methods

		/// <summary>
		/// Must run before the dashboard can load, since the side list it creates is what triggers
		/// RefreshDetails; later calls reuse that side list and only refresh it with the new
		/// parameter.
		/// </summary>
		public override async Task RefreshAsync(object parameter)
		{
			// Converts the raw navigation argument into the certificates start parameter that the
			// rest of the page reads.
			_navigationParam = await ViewModelLocator.ParameterTransform.Transform(parameter);

			// Ensures a menu item object exists so the type and identifier writes below have a
			// target.
			if (_navigationParam.Filter.UserMenuItem == null)
			{
				//If the Navigation contains Null filter then assign a new instance. As there is a deelay in setting the parent menu type.
				_navigationParam.Filter.UserMenuItem = new UserMenuItem();
			}

			if (IsVesselView)
			{
				// In vessel view the menu item is forced to the Vessel type and, when the module
				// knows the current vessel, to that vessel's id.
				_navigationParam.Filter.UserMenuItem.UserMenuItemType = UserMenuItemType.Vessel;

				if (VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
				{
					_navigationParam.Filter.UserMenuItem.Identifier = VMService.ModuleService.VesselDetails.VesselId;
				}	

			}
			else if(_navigationParam.Filter.UserMenuItem.UserMenuItemType != UserMenuItemType.Vessel)
			{
				_navigationParam.Filter.UserMenuItem.UserMenuItemType = UserMenuItemType.Office;
				_navigationParam.Filter.UserMenuItem.DisplayText = Constant.ResponsibilitiesMenuItem;
			}

			if (SideView == null)
			{
				// The side list is created only once; each change it reports calls RefreshDetails,
				// which reloads the dashboard for the new selection.
				SideView = new SideListFilter(_navigationParam, (parameter1) =>
				{
					RefreshDetails();
				}, NavigationContext);
			}

			//to Refresh the page details from the navigation filter.
			SideView.Refresh(_navigationParam);

			// Hands the same parameter to the base navigation view model after the side list has
			// been refreshed.
			base.Refresh(this._navigationParam);
	}

		#endregion

		#region Methods

		/// <summary>
		/// Methods to refresh the Dashboard details.
		/// </summary>
		public void RefreshDetails( )
		{
			// Without a side list there is no menu selection; the listing still starts, and
			// GetFleetId then depends on SelectedVessel having been set earlier.
			if (SideView != null)
			{
				// Collapses the vessel picker before the dashboard reloads.
				SideView.IsVesselsOpen = false;

				// Empty side selection: the navigation parameter's menu item is used and the
				// parameter is then dropped, otherwise a default Office responsibilities item is
				// created.
				if (SideView.Filter.Filter.UserMenuItem == null)
				{
					if (_navigationParam != null && _navigationParam.Filter.UserMenuItem != null)
					{
						SideView.Filter.Filter.UserMenuItem = _navigationParam.Filter.UserMenuItem;
						_navigationParam = null;
					}
					else
					{
						SideView.Filter.Filter.UserMenuItem = new UserMenuItem()
						{
							DisplayText = Constant.ResponsibilitiesMenuItem,
							UserMenuItemType = UserMenuItemType.Office
						};
					}
					
				}
				else if (_navigationParam != null && _navigationParam.Filter.UserMenuItem != null)
				{
					// The side list already has a selection, but a pending navigation parameter
					// still takes priority; unlike the branch above, _navigationParam is kept
					// here.
					SideView.Filter.Filter.UserMenuItem = _navigationParam.Filter.UserMenuItem;
				}

				//Sets the Global selected Vessel
				SelectedVessel = null;
				// Assigning null first makes Set raise a change even when the side filter holds
				// the same UserMenuItem instance as before.
				SelectedVessel = SideView.Filter.Filter.UserMenuItem;
			}

			// Replaces the current cancellation token before the new listing starts. The task is
			// not awaited, so this method returns before any data arrives.
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();
			var refreshTask = GetVesselCertificateListing(token);
		}

		/// <summary>
		/// Refresh Page
		/// </summary>
		/// <param name="result"></param>
		private void RefreshList(bool result)
	    {
		    // Only a true message triggers a reload; false is ignored.
		    if (result)
		    {
			   RefreshDetails();
		    }
			
	    }

		/// <summary>
		/// Gets the Vessel Certificate listing
		/// </summary>
		/// <param name="token"></param>
		/// <returns></returns>
		private async Task GetVesselCertificateListing(CancellationToken token)
	    {
		    // Asks for statistics for the selected menu type and identifier, restricted to the
		    // three vessel rating keys G1, G2 and G3.
		    var request = new CertificateDashboardRequest()
		    {
			    MenuType = GetVesselMenuType(),
			    Identifier = GetFleetId(),
				VesselRatings = new List<string> { VesselRating.G1.GetKeyValue(), VesselRating.G2.GetKeyValue(), VesselRating.G3.GetKeyValue() }
			};

		    // The busy indicator is counted up here and always counted down in the finally block,
		    // even when the call is cancelled.
		    AddIsBusy();
		    CertificateDashboardResponse response = null;
		    try
		    {
			    // On cancellation the exception is swallowed and response stays null, so the
			    // current rows and summary remain on screen.
			    response = await VMService.DataService.SSCertificateManagerAPI.GetVesselCertificateDashboardDetail(request, token);
		    }
		    catch (OperationCanceledException)
		    {
				
		    }
		    finally
		    {
			    RemoveIsBusy();
		    }

		    if (response != null)
		    {
			    // Every row gets GetData as its click action, so a statistic cell click is routed
			    // through GetData with that cell's LandingPageDetails.
			    if (response.VesselCertificateStatisticDetails != null && response.VesselCertificateStatisticDetails.Any())
			    {
				    VesselCertificateDashboardDetails = new SpecialisedObservableCollection<CertificateDashboardDetailResponseViewModel>(NavigationContext,
					    response.VesselCertificateStatisticDetails.Select(x => new CertificateDashboardDetailResponseViewModel(x, NavigationContext)
					    {
						    ActionCommandMethod = GetData
						    
					    }));
				   
					// Runs after the rows exist, because CheckLoadDropdown reads the first row;
					// sentinel scores are fetched for the vessel ids of this response.
					CheckLoadDropdown();
					await GetVesselSentinelValue(response.VesselCertificateStatisticDetails.Select(x => x.VesselId).ToList());
				}
			    else
			    {
					// An empty statistic list yields an empty collection, so rows from an earlier
					// load do not stay visible.
					VesselCertificateDashboardDetails = new SpecialisedObservableCollection<CertificateDashboardDetailResponseViewModel>(NavigationContext);
				}

			    if (response.HeaderSummaryData != null)
			    {
				    // The summary is replaced only when the response includes header data;
				    // otherwise the previous totals stay.
				    CertificateDashboardSummaryStatistics = new CertificateDashboardSummaryResponseViewModel(response.HeaderSummaryData, NavigationContext);
			    }
		    }
		}

		private async Task GetVesselSentinelValue(List<string> vesselIds)
		{
			// In vessel view no sentinel scores are fetched.
			if (IsVesselView)
			{
				return;
			}

			AddIsBusy();
			// This fetch takes over the page's current cancellation token, replacing it with a new
			// one.
			ReleaseCurrentCancelationToken();
			var cancellationToken = CreateCurrentCancelationToken();
			List<VesselSentinelScoreResponse> vesselSentinelValues = null;
			try
			{
				// With no vessel ids the service is not called, and vesselSentinelValues stays
				// null.
				if (vesselIds != null && vesselIds.Any())
				{
					vesselSentinelValues = await VMService.DataService.SSSentinelAPI.GetVesselSentinelScore(vesselIds, cancellationToken);
				}
			}
			catch (OperationCanceledException)
			{

			}
			finally
			{
				RemoveIsBusy();
			}

			// Scores are matched to rows by VesselId; a row with no matching score keeps whatever
			// value it had.
			if (vesselSentinelValues != null && vesselSentinelValues.Any() && VesselCertificateDashboardDetails != null && VesselCertificateDashboardDetails.Any())
			{
				foreach (var vessel in VesselCertificateDashboardDetails)
				{
					var vesselSentinelValue = vesselSentinelValues.FirstOrDefault(x => x.VesselId == vessel.VesselId);
					if (vesselSentinelValue != null)
					{
						vessel.VesselSentinelValue = new VesselSentinelScoreResponseViewModel(vesselSentinelValue, NavigationContext);
					}
				}
			}
		}

		/// <summary>
		/// To load the dropdown list 
		/// </summary>
		private void CheckLoadDropdown()
		{
			// Runs only when the navigation parameter carries a SharedObject. When RefreshDetails
			// has already set the parameter to null, nothing happens.
			if (_navigationParam != null && _navigationParam.SharedObject != null)
			{
				var type = _navigationParam.SharedObject as Type;

				// Acts as if the first vessel row's pending-to-import cell had been clicked; when
				// there are no rows, details is null and GetData returns at once.
				LandingPageDetails details = VesselCertificateDashboardDetails.Select(x => x.PendingtoImportCertificate).FirstOrDefault();
				GetData(details);
			}
		}

		

		#region GettingDetails

		/// <summary>
		/// Gets the Vessel Menu Type
		/// </summary>
		/// <returns></returns>
		private string GetVesselMenuType()
	    {
		    // Maps the selected menu item type to the string that the listing service and the
		    // report's @MenuType parameter expect.
		    var userMenuItemType = FindSelectedItemType();
		    var type = SharedFunctions.GetSelectedUserMenuType(userMenuItemType);
		    return type;
	    }

	    /// <summary>
	    /// Finds the Vessel Type from the Parent Menu
	    /// </summary>
	    /// <returns></returns>
	    private UserMenuItemType FindSelectedItemType()
	    {
		    // Checks run in this order: the selected item itself when it is a Vessel or Office,
		    // then a selected top-level entry, then a selected child, then a selected grandchild;
		    // nested matches report the type of their top-level entry.
		    if (SideView != null && SelectedVessel != null)
		    {
			    if (SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel || SelectedVessel.UserMenuItemType == UserMenuItemType.Office)
			    {
				    return SelectedVessel.UserMenuItemType;
			    }

			    if (SideView.Vessels.Any(x => x.IsSelected))
			    {
				    // Takes the first selected top-level entry's type.
				    return SideView.Vessels.Where(x => x.IsSelected).Select(x => x.Entity.UserMenuItemType).First();
			    }

			    foreach (var item in SideView.Vessels)
			    {
				    // A selected child makes its parent's type the answer; for example a vessel
				    // selected under a fleet entry returns that fleet entry's type.
				    if (item.Items.Any(x => x.IsSelected))
				    {
					    return item.Entity.UserMenuItemType;
				    }
			    }

			    foreach (var item in SideView.Vessels)
			    {
				    foreach (var secondItem in item.Items)
				    {
					    // Same lookup one level deeper, still returning the top-level entry's
					    // type.
					    if (secondItem.Items.Any(x => x.IsSelected))
					    {
						    return item.Entity.UserMenuItemType;
					    }
				    }
			    }
		    }

		    // Used when nothing is selected or when the side list or the selected item is missing.
		    return UserMenuItemType.Company;
	    }

	    /// <summary>
	    /// Gets the Identifier of the selected menu item
	    /// </summary>
	    /// <returns></returns>
	    private string GetFleetId()
	    {
		   // Requires SelectedVessel to be set, which RefreshDetails does before starting the
		   // listing whenever a side list exists.
		   return SelectedVessel.Identifier;
	    }

	    /// <summary>
	    /// Get Data based on the Details selected from the dashboard
	    /// </summary>
	    /// <param name="details"></param>
	    private void GetData(LandingPageDetails details)
	    {
		    // A missing cell, for example from CheckLoadDropdown with no rows, does nothing.
		    if (details == null)
		    {
			    return;
		    }

		    // The cell's ParametersData must contain the "VesselId" and "VesselName" keys, since
		    // both values are read with ToString.
		    _vesselId = details.ParametersData["VesselId"].ToString();
		    _vesselName = details.ParametersData["VesselName"].ToString();
		    // Cleared first so the new vessel menu item always raises a change notification.
		    NavigationSelectedVessel = null;
			if (details != null)
		    {
			    NavigationSelectedVessel = new UserMenuItem()
			    {
				    DisplayText = _vesselName,
				    Identifier = _vesselId,
				    UserMenuItemType = UserMenuItemType.Vessel
			    };
		    }

			if (_vesselOrderRequest == null)
			{
				_vesselOrderRequest = new VesselOrderSearchRequest()
				{
					PurchaseOrderStatus = new List<PurchaseOrderStatus>()
				};
			}

		    // Status list is cleared on every click, so only the linked-order branches below leave
		    // statuses in it.
		    _vesselOrderRequest.PurchaseOrderStatus.Clear();
			_vesselOrderRequest.VesselId = _vesselId;

			// Opens a list when the click is on another vessel or on a cell whose ArrowFlag is
			// false; a second click on the open cell collapses it. For example, clicking V1
			// overdue opens it, the same cell again collapses it, and V1 expiring opens that cell
			// instead.
			if (_vesselId != _previousVesId || !details.ArrowFlag)
			{
				// All four visibility flags are reset to true before the chosen branch turns some
				// of them off.
				IsUpdateCertificate = true;
				IsDeactivatedCertificate = true;
				IsAttachmentMissingCertificate = true;
				IsActiveCertificate = true;
                // Records the open vessel before SetCertificateFilter and
                // SetSelectedCertificateDetail, which both depend on it.
                _previousVesId = _vesselId;
                // Starts from a new filter for this vessel, so date limits left by an earlier
                // 30-day branch do not carry over.
                SetCertificateFilter();
                // A cell with no type only resets state; no list is loaded.
                if (details.Type != null)
                {
                    // Shows the cell's own count until the detail list reports its ItemsCount.
                    SelectedValueCount = details.ValueData;
                    if (details.Type.Equals(CertificateDashboardType.VesselDetails))
                    {
                        // HandleVisibility clears every arrow first, so only the arrow set by this
                        // branch remains.
                        HandleVisibility();
                        IsAttachmentMissingCertificate = false;
                        details.ArrowFlag = true;
                        SelectedValue = CertificateDashboardType.VesselDetails.GetDescription();

                        // The arguments are, in order: mandatory, attachment missing, range,
                        // impact, active, deleted, certificate type, filter and list. Here only
                        // active and not-deleted are set, which gives every active certificate of
                        // the vessel.
                        SetCertificateDashboardDetails(null, null, null, 0,
                          true, false, null, SideView.Filter.CertificateFilter, CertificateActiveDetailsScrollCollection);

                        // Highlights the row of the open vessel, which is now _vesselId.
                        SetSelectedCertificateDetail();

                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowTotalActiveCertificatesArrowFlag = true;
                        }
                    }

                    else if (details.Type.Equals(CertificateDashboardType.OverdueMandatoryCertificates))
                    {
                        HandleVisibility();
                        IsAttachmentMissingCertificate = false;
                        details.ArrowFlag = true;
                        SelectedValue = CertificateDashboardType.OverdueMandatoryCertificates.GetDescription();

                        // Mandatory certificates in the Overdue range with the Condition
                        // certificate type, restricted to active and not deleted.
                        SetCertificateDashboardDetails(true, null, CertificateRangeType.Overdue, 0, 
                          true, false, CertificateType.Condition, SideView.Filter.CertificateFilter, CertificateActiveDetailsScrollCollection);

                        SetSelectedCertificateDetail();

                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowOverdueArrowFlag = true;
                        }
                    }

                    else if (details.Type.Equals(CertificateDashboardType.OverdueNonMandatoryCertificates))
                    {
                        IsAttachmentMissingCertificate = false;
                        HandleVisibility();
                        details.ArrowFlag = true;
                        SelectedValue = CertificateDashboardType.OverdueNonMandatoryCertificates.GetDescription();

                        // Same as the mandatory overdue case, but with the mandatory switch false.
                        SetCertificateDashboardDetails(false, null, CertificateRangeType.Overdue, 0,
                          true, false, CertificateType.Condition, SideView.Filter.CertificateFilter, CertificateActiveDetailsScrollCollection);

                        SetSelectedCertificateDetail();

                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowOverdueArrowFlag = true;
                        }
                    }

                    else if (details.Type.Equals(CertificateDashboardType.OverdueStopSailingCertificates))
                    {
                        IsAttachmentMissingCertificate = false;
                        HandleVisibility();
                        details.ArrowFlag = true;
                        SelectedValue = CertificateDashboardType.OverdueStopSailingCertificates.GetDescription();

                        // Mandatory is null and impact is StopSailing, so the list contains
                        // overdue stop-sailing certificates whatever their mandatory setting.
                        SetCertificateDashboardDetails(null, null, CertificateRangeType.Overdue, CertificateImpact.StopSailing,
                          true, false, CertificateType.Condition, SideView.Filter.CertificateFilter, CertificateActiveDetailsScrollCollection);

                        SetSelectedCertificateDetail();
                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowOverdueArrowFlag = true;
                        }
                    }

                    else if (details.Type.Equals(CertificateDashboardType.ExpiringIn30DaysMandatoryCertificates))
                    {
                        IsAttachmentMissingCertificate = false;
                        HandleVisibility();
                        details.ArrowFlag = true;
                        SelectedValue = CertificateDashboardType.ExpiringIn30DaysMandatoryCertificates.GetDescription();
                        // The window runs from midnight today to midnight thirty days later; for
                        // example, a click on day D at 15:30 gives D 00:00 to D+30 00:00.
                        SideView.Filter.CertificateFilter.FromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                        SideView.Filter.CertificateFilter.ToDate = (new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day)).Date.AddDays(30);
                        // No range type is passed; the thirty-day window comes from the dates
                        // written to the filter just above.
                        SetCertificateDashboardDetails(true, null, null, 0,
                          true, false, null, SideView.Filter.CertificateFilter, CertificateActiveDetailsScrollCollection);
                        SetSelectedCertificateDetail();
                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowExpiringIn30DaysArrowFlag = true;
                        }
                    }

                    else if (details.Type.Equals(CertificateDashboardType.ExpiringIn30DaysNonMandatoryCertificates))
                    {
                        IsAttachmentMissingCertificate = false;
                        HandleVisibility();
                        details.ArrowFlag = true;
                        SelectedValue = CertificateDashboardType.ExpiringIn30DaysNonMandatoryCertificates.GetDescription();
                        // Same thirty-day window as the mandatory case, with the mandatory switch
                        // false.
                        SideView.Filter.CertificateFilter.FromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                        SideView.Filter.CertificateFilter.ToDate = (new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day)).Date.AddDays(30);
                        SetCertificateDashboardDetails(false, null, null, 0,
                          true, false, null, SideView.Filter.CertificateFilter, CertificateActiveDetailsScrollCollection);
                        SetSelectedCertificateDetail();
                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowExpiringIn30DaysArrowFlag = true;
                        }
                    }

                    else if (details.Type.Equals(CertificateDashboardType.ExpiringIn30DaysStopSailingCertificates))
                    {
                        IsAttachmentMissingCertificate = false;
                        HandleVisibility();
                        details.ArrowFlag = true;
                        SelectedValue = CertificateDashboardType.ExpiringIn30DaysStopSailingCertificates.GetDescription();
                        // Thirty-day window combined with StopSailing impact; mandatory is left
                        // null.
                        SideView.Filter.CertificateFilter.FromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                        SideView.Filter.CertificateFilter.ToDate = (new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day)).Date.AddDays(30);
                        SetCertificateDashboardDetails(null, null, null, CertificateImpact.StopSailing,
                          true, false, null, SideView.Filter.CertificateFilter, CertificateActiveDetailsScrollCollection);
                        SetSelectedCertificateDetail();
                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowExpiringIn30DaysArrowFlag = true;
                        }
                    }

                    else if (details.Type.Equals(CertificateDashboardType.WithinSurveyRangeMandatoryCertificates))
                    {
                        IsAttachmentMissingCertificate = false;
                        HandleVisibility();
                        details.ArrowFlag = true;
                        SelectedValue = CertificateDashboardType.WithinSurveyRangeMandatoryCertificates.GetDescription();
                        // Mandatory certificates in the Window range, without a certificate type
                        // restriction.
                        SetCertificateDashboardDetails(true, null, CertificateRangeType.Window, 0,
                          true, false, null, SideView.Filter.CertificateFilter, CertificateActiveDetailsScrollCollection);
                        SetSelectedCertificateDetail();
                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowWithinSurveyRangeInArrowFlag = true;
                        }
                    }

                    else if (details.Type.Equals(CertificateDashboardType.WithinSurveyRangeNonMandatoryCertificates))
                    {
                        IsAttachmentMissingCertificate = false;
                        HandleVisibility();
                        details.ArrowFlag = true;
                        SelectedValue = CertificateDashboardType.WithinSurveyRangeNonMandatoryCertificates.GetDescription();
                        // Window range with the mandatory switch false.
                        SetCertificateDashboardDetails(false, null, CertificateRangeType.Window, 0,
                          true, false, null, SideView.Filter.CertificateFilter, CertificateActiveDetailsScrollCollection);
                        SetSelectedCertificateDetail();
                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowWithinSurveyRangeInArrowFlag = true;
                        }
                    }

                    else if (details.Type.Equals(CertificateDashboardType.WithinSurveyRangeStopSailingCertificates))
                    {
                        IsAttachmentMissingCertificate = false;
                        HandleVisibility();
                        details.ArrowFlag = true;
                        SelectedValue = CertificateDashboardType.WithinSurveyRangeStopSailingCertificates.GetDescription();
                        // Window range with StopSailing impact; mandatory is left null.
                        SetCertificateDashboardDetails(null, null, CertificateRangeType.Window, CertificateImpact.StopSailing,
                          true, false, null, SideView.Filter.CertificateFilter, CertificateActiveDetailsScrollCollection);
                        SetSelectedCertificateDetail();
                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowWithinSurveyRangeInArrowFlag = true;
                        }
                    }

                    else if (details.Type.Equals(CertificateDashboardType.AttachmentMissingCertificates))
                    {
                        // This branch keeps the attachment flag true and turns off the deactivated
                        // and update flags instead.
                        IsAttachmentMissingCertificate = true;
                        IsDeactivatedCertificate = false;
                        IsUpdateCertificate = false;
                        HandleVisibility();
                        details.ArrowFlag = true;
                        SelectedValue = CertificateDashboardType.AttachmentMissingCertificates.GetDescription();
                        // Only the attachment-missing switch is set, together with active and not
                        // deleted.
                        SetCertificateDashboardDetails(null, true, null, 0,
                          true, false, null, SideView.Filter.CertificateFilter, CertificateActiveDetailsScrollCollection);
                        SetSelectedCertificateDetail();
                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowAttachmentMissingArrowFlag = true;
                        }
                    }

					else if (details.Type.Equals(CertificateDashboardType.TotalDeactivatedCertificates))
					{
						// The deactivated lists turn off only the deactivated flag.
						IsDeactivatedCertificate = false;
						HandleVisibility();
						details.ArrowFlag = true;
						SelectedValue = CertificateDashboardType.TotalDeactivatedCertificates.GetDescription();
						// Active is false and deleted is null, which gives inactive mandatory
						// certificates.
						SetCertificateDashboardDetails(true, null, null, 0,
							false, null, null, SideView.Filter.CertificateFilter, CertificateActiveDetailsScrollCollection);
						SetSelectedCertificateDetail();
						if (_selectedVesselCertificate != null)
						{
							_selectedVesselCertificate.ShowDeactivatedCertificatesArrowFlag = true;
						}
					}

					else if (details.Type.Equals(CertificateDashboardType.NonMandatoryDeactivatedCertificates))
					{
						IsDeactivatedCertificate = false;
						HandleVisibility();
						details.ArrowFlag = true;
						SelectedValue = CertificateDashboardType.NonMandatoryDeactivatedCertificates.GetDescription();
						// Inactive certificates with the mandatory switch false.
						SetCertificateDashboardDetails(false, null, null, 0,
						  false, null, null, SideView.Filter.CertificateFilter, CertificateActiveDetailsScrollCollection);
						SetSelectedCertificateDetail();
						if (_selectedVesselCertificate != null)
						{
							_selectedVesselCertificate.ShowDeactivatedCertificatesArrowFlag = true;
						}
					}

					else if (details.Type.Equals(CertificateDashboardType.TotalDeletedCertificates))
					{
						IsDeactivatedCertificate = false;
						HandleVisibility();
						details.ArrowFlag = true;
						SelectedValue = CertificateDashboardType.TotalDeletedCertificates.GetDescription();
						// Active is null and deleted is true, which gives deleted mandatory
						// certificates.
						SetCertificateDashboardDetails(true, null, null, 0,
							null, true, null, SideView.Filter.CertificateFilter, CertificateActiveDetailsScrollCollection);
						SetSelectedCertificateDetail();
						if (_selectedVesselCertificate != null)
						{
							_selectedVesselCertificate.ShowDeletedCertificatesArrowFlag = true;
						}
					}

					else if (details.Type.Equals(CertificateDashboardType.NonMandatoryDeletedCertificates))
					{
						IsDeactivatedCertificate = false;
						HandleVisibility();
						details.ArrowFlag = true;
						SelectedValue = CertificateDashboardType.NonMandatoryDeletedCertificates.GetDescription();
						// Deleted certificates with the mandatory switch false.
						SetCertificateDashboardDetails(false, null, null, 0,
						  null, true, null, SideView.Filter.CertificateFilter, CertificateActiveDetailsScrollCollection);
						SetSelectedCertificateDetail();
						if (_selectedVesselCertificate != null)
						{
							_selectedVesselCertificate.ShowDeletedCertificatesArrowFlag = true;
						}
					}

					else if (details.Type.Equals(CertificateDashboardType.UpdatedCertificates))
                    {
                        HandleVisibility();
                        // Loads the pending-to-import list instead of a certificate list; its
                        // completion callback publishes it.
                        GetPendingToImportDetailList(true);
                        details.ArrowFlag = true;
                        SelectedValue = CertificateDashboardType.UpdatedCertificates.GetDescription();
                        SetSelectedCertificateDetail();
                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowUpdateCertificatesArrowFlag = true;
                        }
                    }

                    else if (details.Type.Equals(CertificateDashboardType.IncompleteCertificates))
                    {
                        // Opens the incomplete certificate dialog for _vesselId. No arrow is set,
                        // so a second click on this cell opens the dialog again.
                        NavigateIncorrectCertificateDialog();
                    }

                    else if (details.Type.Equals(CertificateDashboardType.OverdueNextMonthPms))
                    {
                        HandleVisibility();
                        // Work basket from today to one month ahead, with showDue false and both
                        // overdue switches true.
                        GetWorkBasketDetailList(false, DateTime.Now.Date, DateTime.Now.Date.AddMonths(1), true, true);
                        SelectedValue = CertificateDashboardType.OverdueNextMonthPms.GetDescription();
                        details.ArrowFlag = true;
                        SetSelectedCertificateDetail();
                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowPMSCertificatesArrowFlag = true;
                        }
                    }

                    else if (details.Type.Equals(CertificateDashboardType.NextThreeMonthsPms))
                    {
                        HandleVisibility();
                        // Work basket from today to three months ahead, with showDue true and both
                        // overdue switches false.
                        GetWorkBasketDetailList(true, DateTime.Now.Date, DateTime.Now.Date.AddMonths(3), false, false);
                        SelectedValue = CertificateDashboardType.NextThreeMonthsPms.GetDescription();
                        details.ArrowFlag = true;
                        SetSelectedCertificateDetail();

                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowPMSCertificatesArrowFlag = true;
                        }
                    }

                    else if (details.Type.Equals(CertificateDashboardType.PendingCreatedLinkedOrders))
                    {
                        HandleVisibility();
                        // These six statuses are stored only in _vesselOrderRequest for
                        // NavigateOrders; the list request itself carries just the vessel and the
                        // pending switch.
                        _vesselOrderRequest.PurchaseOrderStatus.Add(PurchaseOrderStatus.PendingApproval);
                        _vesselOrderRequest.PurchaseOrderStatus.Add(PurchaseOrderStatus.PendingMinistration);
                        _vesselOrderRequest.PurchaseOrderStatus.Add(PurchaseOrderStatus.Processed);
                        _vesselOrderRequest.PurchaseOrderStatus.Add(PurchaseOrderStatus.Active);
                        _vesselOrderRequest.PurchaseOrderStatus.Add(PurchaseOrderStatus.InProcess);
                        _vesselOrderRequest.PurchaseOrderStatus.Add(PurchaseOrderStatus.PartDelivered);
                        GetLinkedOrderDetailList(true);
                        SelectedValue = CertificateDashboardType.PendingCreatedLinkedOrders.GetDescription();
                        details.ArrowFlag = true;
                        SetSelectedCertificateDetail();
                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowLinkOrderArrowFlag = true;
                        }
                    }

                    else if (details.Type.Equals(CertificateDashboardType.OrderedCreatedLinkedOrders))
                    {
                        HandleVisibility();
                        // The eleven ordered statuses are likewise kept only for NavigateOrders,
                        // while the list is loaded with the pending switch false.
                        _vesselOrderRequest.PurchaseOrderStatus.Add(PurchaseOrderStatus.Ordered);
                        _vesselOrderRequest.PurchaseOrderStatus.Add(PurchaseOrderStatus.PendingDelivery);
                        _vesselOrderRequest.PurchaseOrderStatus.Add(PurchaseOrderStatus.PendingInvoice);
                        _vesselOrderRequest.PurchaseOrderStatus.Add(PurchaseOrderStatus.PendingVesselDelivery);
                        _vesselOrderRequest.PurchaseOrderStatus.Add(PurchaseOrderStatus.PendingVesselDeliveryAck);
                        _vesselOrderRequest.PurchaseOrderStatus.Add(PurchaseOrderStatus.PendingSupplierAcceptance);
                        _vesselOrderRequest.PurchaseOrderStatus.Add(PurchaseOrderStatus.SupplierAcceptance);
                        _vesselOrderRequest.PurchaseOrderStatus.Add(PurchaseOrderStatus.PendingSpecial);
                        _vesselOrderRequest.PurchaseOrderStatus.Add(PurchaseOrderStatus.ServiceHiring);
                        _vesselOrderRequest.PurchaseOrderStatus.Add(PurchaseOrderStatus.DocumentsRequired);
                        _vesselOrderRequest.PurchaseOrderStatus.Add(PurchaseOrderStatus.DocumentsCheck);
                        GetLinkedOrderDetailList(false);
	                    SelectedValue = CertificateDashboardType.OrderedCreatedLinkedOrders.GetDescription();
						details.ArrowFlag = true;
						SetSelectedCertificateDetail();
                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowLinkOrderArrowFlag = true;
                        }
                    }

                    else if (details.Type.Equals(CertificateDashboardType.OverdueStopTradingCertificates))
                    {
                        IsAttachmentMissingCertificate = false;
                        HandleVisibility();
                        details.ArrowFlag = true;
                        SelectedValue = CertificateDashboardType.OverdueStopTradingCertificates.GetDescription();
                        // Overdue, Condition type and StopTrading impact; mandatory is left null.
                        SetCertificateDashboardDetails(null, null, CertificateRangeType.Overdue, CertificateImpact.StopTrading,
                          true, false, CertificateType.Condition, SideView.Filter.CertificateFilter, CertificateActiveDetailsScrollCollection);
                        SetSelectedCertificateDetail();
                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowOverdueArrowFlag = true;
                        }
                    }

                    else if (details.Type.Equals(CertificateDashboardType.ExpiringIn30DaysStopTradingCertificates))
                    {
                        IsAttachmentMissingCertificate = false;
                        HandleVisibility();
                        details.ArrowFlag = true;
                        SelectedValue = CertificateDashboardType.ExpiringIn30DaysStopTradingCertificates.GetDescription();
                        // Thirty-day window from midnight today, combined with StopTrading impact.
                        SideView.Filter.CertificateFilter.FromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                        SideView.Filter.CertificateFilter.ToDate = (new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day)).Date.AddDays(30);
                        SetCertificateDashboardDetails(null, null, null, CertificateImpact.StopTrading,
                          true, false, null, SideView.Filter.CertificateFilter, CertificateActiveDetailsScrollCollection);
                        SetSelectedCertificateDetail();
                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowExpiringIn30DaysArrowFlag = true;
                        }
                    }

                    else if (details.Type.Equals(CertificateDashboardType.WithinSurveyRangeStopTradingCertificates))
                    {
                        IsAttachmentMissingCertificate = false;
                        HandleVisibility();
                        details.ArrowFlag = true;
                        SelectedValue = CertificateDashboardType.WithinSurveyRangeStopTradingCertificates.GetDescription();
                        // Window range with StopTrading impact; mandatory is left null.
                        SetCertificateDashboardDetails(null, null, CertificateRangeType.Window, CertificateImpact.StopTrading,
                          true, false, null, SideView.Filter.CertificateFilter, CertificateActiveDetailsScrollCollection);
                        SetSelectedCertificateDetail();
                        if (_selectedVesselCertificate != null)
                        {
                            _selectedVesselCertificate.ShowWithinSurveyRangeInArrowFlag = true;
                        }
                    }
					else if (details.Type.Equals(CertificateDashboardType.DaughterCraftVesselOverdueCertificates))
					{
						HandleVisibility();
						details.ArrowFlag = true;
						SelectedValue = CertificateDashboardType.DaughterCraftVesselOverdueCertificates.GetDescription();

						// Overdue daughter craft certificates of Condition type and active; no
						// dates, so the filter's date fields are cleared.
						SetDaughterCraftCertificateDashboardDetails(null, CertificateRangeType.Overdue, 0, 
							true, CertificateType.Condition, DaughterCraftCertificatesList,
							certificatePreviewFilter: SideView.Filter.CertificateFilter);

						if (_selectedVesselCertificate != null)
						{
							_selectedVesselCertificate.ShowDaughterOverdueArrowFlag = true;
						}
					}
					else if (details.Type.Equals(CertificateDashboardType.DaughterCraftVesselExpiringIn30DaysCertificates))
					{
						HandleVisibility();
						details.ArrowFlag = true;
						SelectedValue = CertificateDashboardType.DaughterCraftVesselExpiringIn30DaysCertificates.GetDescription();

						// Dates are passed as arguments here;
						// SetDaughterCraftCertificateDashboardDetails writes them onto the filter
						// and into the request.
						SetDaughterCraftCertificateDashboardDetails(null, null, 0, 
							true, null, DaughterCraftCertificatesList,
							DateTime.Now.Date, DateTime.Now.Date.AddDays(30), SideView.Filter.CertificateFilter);

						if (_selectedVesselCertificate != null)
						{
							_selectedVesselCertificate.ShowDaughterOverdueArrowFlag = true;
						}
					}
				}
            }
			else
			{
				// Runs through the setter while _previousVesId is still set; because the new value
				// is null, neither correction branch applies and the selection stays null.
				SelectedVesselCertificate = null;
				// Clearing the open vessel makes the next click on any cell open a list again.
				_previousVesId = null;
				// Resets this cell so that a later click on it opens the list again.
				details.ArrowFlag = false;
				// Clears the row-level arrows on every vessel; the cells' own ArrowFlag values are
				// cleared by HandleVisibility on the next open.
				VesselCertificateDashboardDetails.ToList().ForEach(x =>
				{
					x.ShowTotalActiveCertificatesArrowFlag = false;
					x.ShowOverdueArrowFlag = false;
					x.ShowDaughterOverdueArrowFlag = false;
					x.ShowExpiringIn30DaysArrowFlag = false;
					x.ShowWithinSurveyRangeInArrowFlag = false;
					x.ShowAttachmentMissingArrowFlag = false;
					x.ShowDeactivatedCertificatesArrowFlag = false;
					x.ShowUpdateCertificatesArrowFlag = false;
					x.ShowPMSCertificatesArrowFlag = false;
					x.ShowLinkOrderArrowFlag = false;
					x.ShowDeletedCertificatesArrowFlag = false;
				});
			}
		}

		/// <summary>
		/// Get Linked Order Details
		/// </summary>
		/// <param name="showPending"></param>
		private void GetLinkedOrderDetailList(bool showPending)
		{
			// A new request is built for each call, while the collection is created once and
			// reused.
			_linkedOrderRequest = new CertificateDashboardRequest()
			{
				Identifier = _vesselId,
				ShowPending = showPending
			};

			if (CertificateLinkedOrderListDetailScrollCollection == null)
			{
				CertificateLinkedOrderListDetailScrollCollection = new CertificateLinkedOrderListDetailScrollCollection(NavigationContext);
			}
			CertificateLinkedOrderListDetailScrollCollection.Request = _linkedOrderRequest;
			// The completion callback is assigned after Refresh has started and replaces any
			// earlier callback; it publishes the list and its item count.
			CertificateLinkedOrderListDetailScrollCollection.Refresh();
			CertificateLinkedOrderListDetailScrollCollection.OnRefreshComplete = () =>
			{
				CertificateDashboradDetails = CertificateLinkedOrderListDetailScrollCollection;
				SelectedValueCount = CertificateLinkedOrderListDetailScrollCollection.ItemsCount;
			};
		}

		/// <summary>
		/// Get Pending To Import Details
		/// </summary>
		/// <param name="showPending"></param>
		private void GetPendingToImportDetailList(bool showPending)
		{
			// Same pattern as the linked orders: a new request, a reused collection, and
			// publication from the completion callback.
			_pendingToImportRequest = new CertificateDashboardRequest()
			{
				Identifier = _vesselId,
				ShowPending = showPending
			};

			if (CertificatePendingToImportListDetailScrollCollection == null)
			{
				CertificatePendingToImportListDetailScrollCollection = new CertificatePendingToImportListDetailScrollCollection(NavigationContext);
			}

			CertificatePendingToImportListDetailScrollCollection.Request = _pendingToImportRequest;
			CertificatePendingToImportListDetailScrollCollection.Refresh();
			CertificatePendingToImportListDetailScrollCollection.OnRefreshComplete = () =>
			{
				CertificateDashboradDetails = CertificatePendingToImportListDetailScrollCollection;
				SelectedValueCount = CertificatePendingToImportListDetailScrollCollection.ItemsCount;
			};
		}

		/// <summary>
		/// Get Workbasket Details
		/// </summary>
		/// <param name="showDue"></param>
		/// <param name="FromDate"></param>
		/// <param name="ToDate"></param>
		/// <param name="showPreviousMonthOverDue"></param>
		/// <param name="showCurrentMonthOverdue"></param>
		private void GetWorkBasketDetailList(bool showDue,
			DateTime FromDate,
			DateTime ToDate,
			bool showPreviousMonthOverDue,
			bool showCurrentMonthOverdue)
		{
			// JobTypeIds, OfficeApproval and Criticality are fixed values; only the vessel, the
			// date range and the due and overdue switches vary between the two PMS branches.
			_pmsRequest = new WorkBasketDetailRequest
			{
				VesselId = _vesselId,
				ShowDue = showDue,
				FromDate = FromDate,
				ToDate = ToDate,
				ShowPreviousMonthsOverdue = showPreviousMonthOverDue,
				ShowCurrentMonthOverdue = showCurrentMonthOverdue,
				ShowAllScheduleTask = false,
				JobTypeIds = new List<string> { "SYST00000040" },
				OfficeApproval = -1,
				Criticality = -1
			};

			if (CertificatePmsWorkBasketDetailsScrollCollection == null)
			{
				CertificatePmsWorkBasketDetailsScrollCollection = new CertificatePmsWorkBasketDetailsScrollCollection(NavigationContext);
			}

			// The request is kept in _pmsRequest as well, because NavigateWorkBasket forwards it
			// to the work basket page.
			CertificatePmsWorkBasketDetailsScrollCollection.Request = _pmsRequest;
			CertificatePmsWorkBasketDetailsScrollCollection.Refresh();
			CertificatePmsWorkBasketDetailsScrollCollection.OnRefreshComplete = () =>
			{
				CertificateDashboradDetails = CertificatePmsWorkBasketDetailsScrollCollection;
				SelectedValueCount = CertificatePmsWorkBasketDetailsScrollCollection.ItemsCount;
			};
		}

		/// <summary>
		/// Sets the Certificate Details
		/// </summary>
		/// <param name="isMandatory"></param>
		/// <param name="isAttachmentMissing"></param>
		/// <param name="rangeType"></param>
		/// <param name="impact"></param>
		/// <param name="isCertificateActive"></param>
		/// <param name="isDeleted"></param>
		/// <param name="certificateType"></param>
		/// <param name="certificatePreviewFilter"></param>
		/// <param name="drodpdownList"></param>
		private void SetCertificateDashboardDetails(bool? isMandatory, bool? isAttachmentMissing, 
			CertificateRangeType? rangeType, CertificateImpact impact, bool? isCertificateActive, bool? isDeleted,
			CertificateType? certificateType, CertificatePreviewFilter certificatePreviewFilter, CertificatesScrollCollectionViewModel drodpdownList)
		{
			// Writes into the filter object it is given, which GetData always passes as SideView's
			// certificate filter, so later navigation from the dashboard sees these values.
			// IsCertificatesChanged is always reset to false.
			certificatePreviewFilter.IsMandatory = isMandatory;
			certificatePreviewFilter.IsAttachmentMissing = isAttachmentMissing;
			certificatePreviewFilter.RangeType = rangeType;
			certificatePreviewFilter.CertificateImpactId = impact;
			certificatePreviewFilter.IsCertificateActive = isCertificateActive;
			certificatePreviewFilter.IsCertificatesChanged = false;
			certificatePreviewFilter.CertificateType = certificateType;
			certificatePreviewFilter.IsDeleted = isDeleted;

			// With no list to reuse a new one is created for this call only; otherwise the given
			// list gets the filter. The completion callback publishes whichever list was
			// refreshed.
			if (drodpdownList == null)
			{
				drodpdownList = new CertificatesScrollCollectionViewModel(NavigationContext, certificatePreviewFilter);
			}
			else
			{
				drodpdownList.Filter = certificatePreviewFilter;
			}

			drodpdownList.Refresh();
			drodpdownList.OnRefreshComplete = () =>
			{
				CertificateDashboradDetails = drodpdownList;
				SelectedValueCount = drodpdownList.ItemsCount;
			};
		}

		/// <summary>
		/// certificatePreviewFilter has a default of null, but its fields are written at once, so
		/// callers must pass one; both callers pass SideView's certificate filter.
		/// </summary>
		private void SetDaughterCraftCertificateDashboardDetails(bool? isMandatory,
			CertificateRangeType? rangeType, CertificateImpact impact, bool? isCertificateActive,
			CertificateType? certificateType, DaughterCraftCertificatesScrollCollectionViewModel drodpdownList,
			DateTime? fromDate = null, DateTime? toDate = null,
			CertificatePreviewFilter certificatePreviewFilter = null)
		{
			certificatePreviewFilter.IsMandatory = isMandatory;
			// Attachment-missing and deleted are always false for daughter craft lists, and the
			// dates are always overwritten, so null clears any earlier window.
			certificatePreviewFilter.IsAttachmentMissing = false;
			certificatePreviewFilter.RangeType = rangeType;
			certificatePreviewFilter.CertificateImpactId = impact;
			certificatePreviewFilter.IsCertificateActive = isCertificateActive;
			certificatePreviewFilter.IsCertificatesChanged = false;
			certificatePreviewFilter.CertificateType = certificateType;
			certificatePreviewFilter.IsDeleted = false;
			certificatePreviewFilter.FromDate = fromDate;
			certificatePreviewFilter.ToDate = toDate;

			// The certificate type key is sent only when a range type is set: the overdue call
			// sends the Condition key, while the thirty-day call sends none.
			var request = new DaughterCraftCertificatesDashboardDetailsRequest()
			{
				CertificateRangeType = rangeType?.GetKeyValue(),
				IsCertificateActive = isCertificateActive,
				CertificateTypeFilter = rangeType.HasValue ? certificateType.Value.GetKeyValue() : null,
				FromDate = fromDate,
				ToDate = toDate,
				VesselId = _vesselId
			};

			// A new list is created from the request each time. This method does not call Refresh,
			// and SelectedValueCount is not updated here.
			DaughterCraftCertificatesList = new DaughterCraftCertificatesScrollCollectionViewModel(NavigationContext, request);

			// Once the list has loaded, the vessel filter chips and the full copy used for
			// filtering are rebuilt.
			DaughterCraftCertificatesList.OnRefreshComplete = () =>
			{
				InitialiseDaughterCraftCertificateFilters();
			};

			// Published at once rather than from the completion callback, so the view receives the
			// list before its items arrive.
			CertificateDashboradDetails = DaughterCraftCertificatesList;
			SetSelectedCertificateDetail();
        }

		/// <summary>
		/// Initialises Daugher Craft Vessels Certificate filters
		/// </summary>
		private void InitialiseDaughterCraftCertificateFilters()
		{
			// When the loaded list is empty, the filters and copy are reset to empty collections.
			if (DaughterCraftCertificatesList != null && DaughterCraftCertificatesList.Any())
			{
				// Keeps a separate full copy, because filtering clears and refills
				// DaughterCraftCertificatesList itself.
				_allDaughterCraftCertificateDetails = new SpecialisedObservableCollection<DaughterCraftCertificatesDashboardDetailsResponseViewModel>(NavigationContext);
				_allDaughterCraftCertificateDetails.AddRange(DaughterCraftCertificatesList);

				var newFilters = new SpecialisedObservableCollection<DaughterCraftFilterViewModel>(NavigationContext);

				// "All" comes first and is selected, matching the unfiltered list.
				newFilters.Add(new DaughterCraftFilterViewModel(NavigationContext)
				{
					Identifier = "All",
					DisplayName = "All",
					IsSelected = true
				});

				DaughterCraftCertificateFilters = newFilters;

				foreach (var item in DaughterCraftCertificatesList)
				{
					// One chip per distinct VesselId; for example rows V1, V1 and V2 produce All,
					// V1 and V2.
					if (!DaughterCraftCertificateFilters.Any(x => x.Identifier == item.VesselId))
					{
						DaughterCraftCertificateFilters.Add(new DaughterCraftFilterViewModel(NavigationContext)
						{
							Identifier = item.VesselId,
							DisplayName = item.VesselName,
						});
					}
				}
				// Counts are filled in after every chip exists.
				SetFilterCount();
			}
			else
			{
				// An empty or missing list leaves no chips, not even "All".
				_allDaughterCraftCertificateDetails = new SpecialisedObservableCollection<DaughterCraftCertificatesDashboardDetailsResponseViewModel>(NavigationContext);
				DaughterCraftCertificateFilters = new SpecialisedObservableCollection<DaughterCraftFilterViewModel>(NavigationContext);
			}
		}

		/// <summary>
		/// Sets the filter count for Daughter craft vessels certificates
		/// </summary>
		private void SetFilterCount()
		{
			// "All" receives the total row count and every other chip the number of its vessel's
			// rows; for example rows V1, V1 and V2 give All 3, V1 2 and V2 1.
			if (DaughterCraftCertificateFilters != null && DaughterCraftCertificateFilters.Any())
			{
				foreach (var item in DaughterCraftCertificateFilters)
				{
					if (item.Identifier == "All")
					{
						item.Count = DaughterCraftCertificatesList.Count;
					}
					if (DaughterCraftCertificatesList.Any(x => x.VesselId == item.Identifier))
					{
						item.Count = DaughterCraftCertificatesList.Where(x => x.VesselId == item.Identifier).Count();
					}
				}
			}
		}

		/// <summary>
		/// Applies filter for Daughter craft vessels certificates
		/// </summary>
		/// <param name="selectedFilter"></param>
		private void FilterDaughterCraftCertificates(DaughterCraftFilterViewModel selectedFilter)
		{
			// Every chip is unselected before the clicked one is selected, so exactly one chip
			// shows as active.
			if (selectedFilter != null && DaughterCraftCertificatesList != null)
			{
				DaughterCraftCertificateFilters.ForEach(x => x.IsSelected = false);

				selectedFilter.IsSelected = true;

				if (selectedFilter.Identifier == "All")
				{
					// Refills the visible list from the full copy; for example, choosing V2 from
					// rows V1, V1 and V2 leaves one row, and "All" restores all three.
					DaughterCraftCertificatesList.Clear();

					DaughterCraftCertificatesList.AddRange(_allDaughterCraftCertificateDetails);
				}
				else
				{
					DaughterCraftCertificatesList.Clear();

					DaughterCraftCertificatesList.AddRange(_allDaughterCraftCertificateDetails.Where(x => x.VesselId == selectedFilter.Identifier));
				}
			}
		}

		/// <summary>
		/// Refresh Dashboard Certification
		/// </summary>
		private void RefreshPageDetails()
		{
			// Reloads for the current SelectedVessel without reading the side list again, unlike
			// RefreshDetails.
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();
			var refreshTask = GetVesselCertificateListing(token);
		}

		/// <summary> 
		/// Sets the Selected Value based on the clicked information.
		/// </summary>
		private void SetSelectedCertificateDetail()
		{
			if (VesselCertificateDashboardDetails != null && VesselCertificateDashboardDetails.Any())
			{
				// Writes the backing field directly to skip the setter's redirection, then raises
				// the change by hand.
				if (!string.IsNullOrWhiteSpace(_previousVesId))
				{
					var vesselMaintenance = VesselCertificateDashboardDetails.Where(x => x.VesselId == _previousVesId).FirstOrDefault();

					if (vesselMaintenance != null)
					{
						// Marks the open vessel's row; no other row's IsSelected flag is changed
						// here.
						vesselMaintenance.IsSelected = true;
						_selectedVesselCertificate = vesselMaintenance;
						RaisePropertyChanged(() => SelectedVesselCertificate);
					}
				}
				else
				{
					// With no open vessel, the selection is cleared.
					_selectedVesselCertificate = null;
					RaisePropertyChanged(() => SelectedVesselCertificate);
				}
			}
		}

        /// <summary>
        /// Set Certificate Filter
        /// </summary>
        private void SetCertificateFilter()
        {
            // Replaces the side list's certificate filter with a new one scoped to the clicked
            // vessel, with IncludeWindow false; every detail branch then adds its own settings to
            // it.
            SideView.Filter.CertificateFilter = new CertificatePreviewFilter()
            {
                MenuItem = new UserMenuItem()
                {
                    Identifier = _vesselId,
                    DisplayText = _vesselName,
                    UserMenuItemType = UserMenuItemType.Vessel
                },
                IncludeWindow = false
            };
        }

        /// <summary>
        /// Navigate to Certificates Page
        /// </summary>
        /// <param name="selectedItem"></param>
        private void NavigateCertificatesPage(object selectedItem)
        {
            // Any non-null item opens the certificates page with GetClone of the current filter,
            // that is, the settings written by the last GetData branch.
            if (selectedItem != null)
            {
                VMService.ModuleNavigationService.Certificates.NavigateVesselCertificates(SideView.Filter.CertificateFilter.GetClone());
            }
        }

		/// <summary>
		/// Navigate To WorkBasket
		/// </summary>
		/// <param name="selectedItem"></param>
		private void NavigateWorkBasket(object selectedItem)
		{
			// The item must be exactly a WorkBasketDetailResponseViewModel, because the check
			// compares types exactly; it must also have a work order id, and a PMS branch must
			// already have set _pmsRequest.
			if (selectedItem != null && selectedItem.GetType() == typeof(WorkBasketDetailResponseViewModel))
			{
				var workBasketResponse = (WorkBasketDetailResponseViewModel)selectedItem;

				if (_pmsRequest != null && workBasketResponse != null && !string.IsNullOrWhiteSpace(workBasketResponse.WorkOrderId))
				{
					VMService.ModuleNavigationService.PlannedMaintenance.NavigateWorkBasket(NavigationSelectedVessel, _pmsRequest, workBasketResponse.WorkOrderId,  false, false);
				}
			}
		}

		/// <summary>
		/// Navigate To Order
		/// </summary>
		/// <param name="selectedItem"></param>
		private void NavigateOrders(object selectedItem)
		{
			// Only an exact CertificateLinkedOrderListDetailViewModel is handled.
			if (selectedItem != null && selectedItem.GetType() == typeof(CertificateLinkedOrderListDetailViewModel))
			{
				var selectedOrder = selectedItem as CertificateLinkedOrderListDetailViewModel;

				if (_vesselOrderRequest != null && selectedOrder != null)
				{
					// Adds the order keys to the shared request, which still holds the statuses
					// chosen by the last linked-order branch, before navigating.
					_vesselOrderRequest.CoyId = selectedOrder.Coy_Id;
					_vesselOrderRequest.OrderNumber = selectedOrder.OrderNo;
					VMService.ModuleNavigationService.PlannedMaintenance.NavigateVesselOrders(NavigationSelectedVessel, _vesselOrderRequest);
				}
			}
		}

		/// <summary>
		/// Navigates to Vessel certificates
		/// </summary>
		/// <param name="selectedVessel"></param>
		private void NavigateToVesselCertificate(object selectedVessel)
		{
			if (selectedVessel != null)
			{
				var selectedVesselDetails = selectedVessel as CertificateDashboardDetailResponseViewModel;

				if (selectedVesselDetails != null)
				{
					// Opens the certificates page for the clicked row's vessel and marks the
					// parameter as coming from the vessel dashboard.
					var newNavigationParam = new CertificatesStartParameter();
					newNavigationParam.Filter.UserMenuItem = new UserMenuItem()
					{
						Identifier = selectedVesselDetails.VesselId,
						UserMenuItemType = UserMenuItemType.Vessel
					};
					newNavigationParam.IsFromVesselDashboard = true;
					
					VMService.ModuleNavigationService.Certificates.NavigateVesselCertificates(newNavigationParam);
				}
			}
		}

        /// <summary>
		/// Navigate to the Incorrect Certificate Dialog
		/// </summary>
		private void NavigateIncorrectCertificateDialog()
        {
	        // _vesselId is set only once a statistic cell has been clicked; before that an error
	        // alert is shown instead of the dialog.
	        if (!string.IsNullOrWhiteSpace(_vesselId))
	        {
		        VMService.ModuleNavigationService.Certificates.NavigateIncompleteCertificateDailog(NavigationContext, _vesselId);
	        }
	        else
	        {
		        VMService.DialogService.AlertOnUI(MessageType.Error, "Please select a vessel first.");
	        }
        }

        /// <summary>
        /// Navigate To Vessel Details
        /// </summary>
        /// <param name="vesselId"></param>
        private void NavigateVesselDetails(string vesselId)
        {
            // Empty or whitespace ids are ignored.
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(vesselId.ToString());
            }
        }

		/// <summary>
		/// Navigate To Position List
		/// </summary>
		/// <param name="vesselMaintenance"></param>
		private void NavigatePositionList(CertificateDashboardDetailResponseViewModel vesselMaintenance)
		{
			if (vesselMaintenance != null)
			{
				// Opens the position list for the row's vessel id and name.
				VMService.ModuleNavigationService.PositionList.NavigateVesselPosition(vesselMaintenance.VesselId, vesselMaintenance.VesselName);
			}
		}

		/// <summary>
		/// Navigate To Daughter Craft Certificates
		/// </summary>
		/// <param name="selectedItem"></param>
		private void NavigateDaughterCraftCertificates(DaughterCraftCertificatesDashboardDetailsResponseViewModel selectedItem)
		{
			if (selectedItem != null)
			{
				// The shared filter is pointed at the clicked daughter craft vessel before
				// navigation, so it keeps that vessel afterwards.
				if (SideView != null && SideView.Filter != null && SideView.Filter.CertificateFilter != null)
				{
					SideView.Filter.CertificateFilter.MenuItem = new UserMenuItem()
					{
						Identifier = selectedItem.VesselId,
						DisplayText = selectedItem.VesselName,
						UserMenuItemType = UserMenuItemType.Vessel
					};
				}
				// Navigates with GetClone of the updated filter, which still carries the range and
				// dates of the daughter craft branch.
				VMService.ModuleNavigationService.Certificates.NavigateVesselCertificates(SideView.Filter.CertificateFilter.GetClone());
			}
		}

		/// <summary>
		/// Handling visibility of arrow on each iteams of the summary dropdowns
		/// </summary>
		private void HandleVisibility()
        {
            // Iterates over a snapshot copy of the rows. It needs
            // VesselCertificateDashboardDetails to be non-null, clears every row-level arrow and
            // every cell's ArrowFlag, and skips cells that are null.
            foreach (var item in VesselCertificateDashboardDetails.ToList())
            {
                item.ShowTotalActiveCertificatesArrowFlag = false;
                item.ShowOverdueArrowFlag = false;
                item.ShowExpiringIn30DaysArrowFlag = false;
                item.ShowWithinSurveyRangeInArrowFlag = false;
                item.ShowAttachmentMissingArrowFlag = false;
                item.ShowDeactivatedCertificatesArrowFlag = false;
                item.ShowTotalActiveCertificatesArrowFlag = false;
                item.ShowUpdateCertificatesArrowFlag = false;
                item.ShowPMSCertificatesArrowFlag = false;
                item.ShowLinkOrderArrowFlag = false;
                item.ShowDeletedCertificatesArrowFlag = false;
                item.ShowDaughterOverdueArrowFlag = false;
                
                if(item.TotalActiveCertificate != null)
                {
                    item.TotalActiveCertificate.ArrowFlag = false;
                }

                if (item.MandatoryOverdue != null)
                {
                    item.MandatoryOverdue.ArrowFlag = false;
                }

                if (item.NonMandatoryOverdue != null)
                {
                    item.NonMandatoryOverdue.ArrowFlag = false;
                }

                if (item.StopSailingOverdue != null)
                {
                    item.StopSailingOverdue.ArrowFlag = false;
                }

                if (item.MandatoryExpiringIn30Days != null)
                {
                    item.MandatoryExpiringIn30Days.ArrowFlag = false;
                }

                if (item.NonMandatoryExpiringIn30Days != null)
                {
                    item.NonMandatoryExpiringIn30Days.ArrowFlag = false;
                }

                if (item.StopSailingExpiringIn30Days != null)
                {
                    item.StopSailingExpiringIn30Days.ArrowFlag = false;
                }

                if (item.MandatoryWithinSurveyRange != null)
                {
                    item.MandatoryWithinSurveyRange.ArrowFlag = false;
                }

                if (item.NonMandatoryWithinSurveyRange != null)
                {
                    item.NonMandatoryWithinSurveyRange.ArrowFlag = false;
                }

                if (item.StopSailingWithinSurveyRange != null)
                {
                    item.StopSailingWithinSurveyRange.ArrowFlag = false;
                }

                if (item.AttachmentMissingCertificate != null)
                {
                    item.AttachmentMissingCertificate.ArrowFlag = false;
                }

                if (item.DeactivatedCertificate != null)
                {
                    item.DeactivatedCertificate.ArrowFlag = false;
                }

				if (item.NonMandatoryDeactivatedCertificate != null)
				{
					item.NonMandatoryDeactivatedCertificate.ArrowFlag = false;
				}

				if (item.DeletedCertificate != null)
				{
					item.DeletedCertificate.ArrowFlag = false;
				}

				if (item.NonMandatoryDeletedCertificate != null)
				{
					item.NonMandatoryDeletedCertificate.ArrowFlag = false;
				}

				if (item.PendingtoImportCertificate != null)
                {
                    item.PendingtoImportCertificate.ArrowFlag = false;
                }

                if (item.IncompleteCertificate != null)
                {
                    item.IncompleteCertificate.ArrowFlag = false;
                }

                if (item.PmsCertificateOverdue != null)
                {
                    item.PmsCertificateOverdue.ArrowFlag = false;
                }

                if (item.PmsCertificateDueInNext3Month != null)
                {
                    item.PmsCertificateDueInNext3Month.ArrowFlag = false;
                }

                if (item.LinkedPendingOrder != null)
                {
                    item.LinkedPendingOrder.ArrowFlag = false;
                }

                if (item.LinkedOrdered != null)
                {
                    item.LinkedOrdered.ArrowFlag = false;
                }

                if (item.StopTradingOverdue != null)
                {
                    item.StopTradingOverdue.ArrowFlag = false;
                }

                if (item.StopTradingExpiringIn30Days != null)
                {
                    item.StopTradingExpiringIn30Days.ArrowFlag = false;
                }

                if (item.StopTradingWithinSurveyRange != null)
                {
                    item.StopTradingWithinSurveyRange.ArrowFlag = false;
                }

				if (item.DaughterVesselOverdueCertificate != null)
				{
					item.DaughterVesselOverdueCertificate.ArrowFlag = false;
				}

				if (item.DaughterVesselExpiringIn30DaysCertificate != null)
				{
					item.DaughterVesselExpiringIn30DaysCertificate.ArrowFlag = false;
				}
			}
        }

		/// <summary>
		/// Builds an icon-only dropdown with a single entry bound to the Excel report command.
		/// </summary>
		private MenuItem CreateCertificateReportsItems()
		{
			var certificateReports = new MenuItem();
			var certificateReportMenuItem = new MenuItemDropDownButton("Certificate Reports", "PrintGeometry", new[]{ new MenuItem()
			{
				Command = CertificateOverviewExcelReportCommand,
                Label = "Certificate Overview Excel Report"
			}})
			{
				DisplaySize = DisplaySize.IconOnly,
				EllipseSize = 18
			};
			certificateReports.Items.Add(certificateReportMenuItem);

			return certificateReports;
		}

		private bool CanCertificateOverviewExcelReport()
		{
			return true;
		}
		private void CertificateOverviewExcelReport()
		{
			// Starts the export without awaiting it; busy state and progress are handled inside
			// the task.
			var task = PrintCertificateOverviewExcelReportAsync();
		}

		private async Task PrintCertificateOverviewExcelReportAsync()
		{
			// Busy state is counted up here and counted down in the finally block; the export
			// takes over the page's current cancellation token.
			AddIsBusy();
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();
			var currentUser = VMService.SecurityService.UserLoginLogDetail;
			try
			{

				// Looks up the report definition by its file name key; when no definition is found
				// an alert is shown.
				var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Certificate_Overview_Excel_Report.GetKeyValue(), token);

				if (reportRequest != null)
				{
					reportRequest.ReportFormat = ReportExportTypes.EXCEL;

					// Parameters are matched by name substring. For a selected vessel V1,
					// @VesselId gets V1 and @FleetId an empty string; for a selected fleet F,
					// @VesselId gets null and @FleetId gets F.
					foreach (var reportParameter in reportRequest.ReportParameters)
					{
						if (reportParameter.ParameterName.Contains("@MenuType"))
						{
							reportParameter.ValueToSet = new List<object>() { GetVesselMenuType() };
						}

						if (reportParameter.ParameterName.Contains("@UserId"))
						{
							// When no login details are available, the user id passed is null.
							reportParameter.ValueToSet = new List<object>() { currentUser?.UserId };
						}

						if (reportParameter.ParameterName.Contains("@VesselId"))
						{
							reportParameter.ValueToSet = new List<object>() { GetVesselId() };
						}
						if (reportParameter.ParameterName.Contains("@FleetId"))
						{
							reportParameter.ValueToSet = new List<object>() { GetFleetIdForReport() };
						}
					}

					// The progress indicator must exist before the export starts, since the export
					// reports to it.
					CreateProgess();
					await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
				}
				else
				{
					VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
				}
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
				// Runs even when the export is cancelled or throws, so the busy state and the
				// progress handler never stay behind.
				CleanupProgess();
			}
		}

		/// <summary>
		/// Returns the selected item's identifier only when it is not a vessel; for a vessel or no
		/// selection it returns an empty string.
		/// </summary>
		private string GetFleetIdForReport()
		{
			if (SelectedVessel != null && SelectedVessel.UserMenuItemType != UserMenuItemType.Vessel)
			{
				return SelectedVessel.Identifier;
			}

			return string.Empty;
		}

		/// <summary>
		/// Counterpart of GetFleetIdForReport: returns the identifier only for a selected vessel
		/// and null otherwise.
		/// </summary>
		public string GetVesselId()
		{
			if (SelectedVessel != null && SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel)
			{
				return SelectedVessel.Identifier;
			}

			return null;
		}

		/// <summary>
		/// Creates the indicator only once and subscribes to its completion, so a second call does
		/// not add a second handler.
		/// </summary>
		private void CreateProgess()
		{
			if (Progress == null)
			{
				Progress = new ProgressIndicator();
				Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
			}
		}

		/// <summary>
		/// Called both by the completion event and by the export's finally block; the null check
		/// makes the second call do nothing.
		/// </summary>
		private void CleanupProgess()
		{
			if (Progress != null)
			{
				Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
				Progress = null;
			}
		}

		/// <summary>
		/// When the export reports completion, the indicator is removed before the export method
		/// exits.
		/// </summary>
		private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
		{
			CleanupProgess();
		}

        #endregion

        #endregion Methods

        #region IDisposable

        /// <summary>
        /// Drops every cached request, selection and collection. Only the daughter craft filters
        /// and list have their own Cleanup called before being released; the command fields are set
        /// to null and base cleanup runs last.
        /// </summary>
        public override void Cleanup()
	    {
		    if (_pmsRequest != null)
		    {
			    _pmsRequest = null;
		    }

			if (_linkedOrderRequest != null)
			{
				_linkedOrderRequest = null;
			}

			if (_pendingToImportRequest != null)
			{
				_pendingToImportRequest = null;
			}

		    if (_navigationParam != null)
		    {
			    _navigationParam = null;
		    }

		    if (_vesselOrderRequest != null)
		    {
			    _vesselOrderRequest = null;
		    }

		    if (_vesselId != null)
		    {
			    _vesselId = null;
		    }

		    if (_vesselName != null)
		    {
			    _vesselName = null;
		    }

		    if (_previousVesId != null)
		    {
			    _previousVesId = null;
		    }

		    if (_sideView != null)
		    {
			    _sideView = null;
		    }

		    if (_previousVesId != null)
		    {
			    _previousVesId = null;
		    }

		    if (_selectedVessel != null)
		    {
			    _selectedVessel = null;
		    }

		    if (_selectedValue != null)
		    {
			    _selectedValue = null;
		    }

			if (_certificateDashboradDetails != null)
		    {
			    _certificateDashboradDetails = null;
		    }

		    if (_certificatePmsWorkBasketDetailsScrollCollection != null)
		    {
			    _certificatePmsWorkBasketDetailsScrollCollection = null;
		    }

		    if (_certificateLinkedOrderListDetailScrollCollection != null)
		    {
			    _certificateLinkedOrderListDetailScrollCollection = null;
		    }

		    if (_certificatePendingToImportListDetailScrollCollection != null)
		    {
			    _certificatePendingToImportListDetailScrollCollection = null;
		    }

		    if (_certificateDashboardSummaryStatistics != null)
		    {
			    _certificateDashboardSummaryStatistics = null;
		    }

		    if (_vesselCertificateDashboardDetails != null)
		    {
			    _vesselCertificateDashboardDetails = null;
		    }

		    if (_selectedVesselCertificate != null)
		    {
			    _selectedVesselCertificate = null;
		    }

		    if (_certificateActiveDetailsScrollCollection != null)
		    {
			    _certificateActiveDetailsScrollCollection = null;
		    }

		    if (_daughterCraftCertificateFilters != null)
		    {
				 // These two collections get their own Cleanup call before their references are
				 // dropped.
				 _daughterCraftCertificateFilters.Cleanup();
				_daughterCraftCertificateFilters = null;
		    }

			if (_daughterCraftCertificatesList != null)
			{
				_daughterCraftCertificatesList.Cleanup();
				_daughterCraftCertificatesList = null;
			}

			// Setting the command fields to null makes the lazy command properties build new
			// commands if they are read again.
			_refreshCommand = null;
		    _navigateOrdersCommand = null;
		    _navigateCertificatesCommand = null;
		    _navigateWorkBasketCommand = null;
		    _navigateToVesselCertificateCommand = null;
		    _showIncompleteCertificateCommand = null;
		    _certificateOverviewExcelReportCommand = null;
		    _filterDaughterCraftCertificatesCommand = null;
			_navigateDaughterCraftCertificatesCommand = null;

			base.Cleanup();
	    }

	    #endregion IDisposable
	}
}
