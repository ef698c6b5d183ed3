/*
 * Builds the Certificates start screen: a vessel side list, a detail panel, an "other actions"
 * menu with count badges and a Reports dropdown. When the detail panel reports a selected vessel,
 * three certificate counts are fetched in order. Each count change re-evaluates the can-execute
 * state of the commands that depend on it. The constructor starts loading the report types and
 * registers two messenger handlers, and Cleanup removes both. Most work goes through VMService
 * data and navigation services, with AddIsBusy/RemoveIsBusy around each call and cancellation
 * exceptions swallowed.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;

namespace EvraTo.Framework.Certificates.ViewModel.Start
{
    /// <summary>
    /// View-model supporting the presentation of a vessel list view (side list) and an appropriate detail vessel view.
    /// </summary>
    public class StartViewModel : ListDetailViewModel<CertificateSummaryItemViewModel>
    {
        #region Private Fields

        /// <summary>
        /// Vessel last reported by the detail panel; used for count refreshes and work-basket
        /// navigation, unlike _selectedItem which follows the side list.
        /// </summary>
        private CertificateSummaryItemViewModel _selectedVessel;
        private StartItemViewModel _startItemViewModel;

        /// <summary>
        /// Print actions built per certificate association type in GetReportsAsync; kept only so
        /// Cleanup can clear them.
        /// </summary>
        private List<Action> _reportCommands;
        private List<MenuItem> _reportMenuItems;

        private MenuItem _menuItemImportDefaultCertificate;
        private MenuItem _menuItemImportShowIncompleteCertificate;
        private MenuItem _menuItemCertificateJobType;
        private MenuItem _menuItemCreateRequisition;
        private MenuItem _menuItemPlanning;
        /// <summary>
        /// Item last selected in the side list; drives CanPlanning and Planning.
        /// </summary>
        private CertificateSummaryItemViewModel _selectedItem;
        private ProgressIndicator _progress;
        private bool _showDefaultCertificateCount;
        private int _defaultCertificateCount;
        private int _incompleteCertificateCount;
        private bool _showIncompleteCertificateCount;
        private int _certificateJobsCount;
        private MenuItem _reports;
        private MenuItem _otherActions;
        private RelayCommand _importDefaultCertificateCommand;
        private RelayCommand _showIncompleteCertificateCommand;
        private RelayCommand _navigateWorkBasketCommand;
        private RelayCommand _planningCommand;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets Progress Indicator
        /// </summary>
        public ProgressIndicator Progress
        {
            get
            {
                return _progress;
            }

            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }

        /// <summary>
        /// Gets or sets value determins whether to show default certificate count
        /// </summary>
        public bool ShowDefaultCertificateCount
        {
            get
            {
                return _showDefaultCertificateCount;
            }

            set
            {
                Set(() => ShowDefaultCertificateCount, ref _showDefaultCertificateCount, value);
            }
        }

        /// <summary>
        /// Gets or sets setter and getter for Default Certificate count
        /// </summary>
        public int DefaultCertificateCount
        {
            get
            {
                return _defaultCertificateCount;
            }

            set
            {
                // Set returns false when the value is unchanged, so the derived flag and the
                // command states are only re-raised on a real change.
                if (Set(() => DefaultCertificateCount, ref _defaultCertificateCount, value))
                {
                    // IsShowDefaultCertificateCount is computed from this count and has no setter
                    // of its own, so its change must be raised here.
                    RaisePropertyChanged(() => IsShowDefaultCertificateCount);
                    // ImportDefaultCertificateCommand's can-execute reads
                    // IsShowDefaultCertificateCount, so it has to be re-queried after each change.
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets value determins whether to show default certificate count
        /// </summary>
        public bool IsShowDefaultCertificateCount
        {
            get
            {
                return DefaultCertificateCount > 0;
            }
        }

        /// <summary>
        /// Gets or sets setter and getter for Incomplete Certificate count
        /// </summary>
        public int IncompleteCertificateCount
        {
            get
            {
                return _incompleteCertificateCount;
            }

            set
            {
                // Same pattern as DefaultCertificateCount: refresh the derived flag, then let
                // ShowIncompleteCertificateCommand re-check its can-execute.
                if (Set(() => IncompleteCertificateCount, ref _incompleteCertificateCount, value))
                {
                    RaisePropertyChanged(() => IsShowIncompleteCertificateCount);
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets value determins whether to show incomplete certificate count
        /// </summary>
        public bool IsShowIncompleteCertificateCount
        {
            get
            {
                return IncompleteCertificateCount > 0;
            }
        }

        /// <summary>
        /// Gets or sets value determins whether to show Incomplete certificate count
        /// </summary>
        public bool ShowIncompleteCertificateCount
        {
            get
            {
                return _showIncompleteCertificateCount;
            }

            set
            {
                Set(() => ShowIncompleteCertificateCount, ref _showIncompleteCertificateCount, value);
            }
        }

        /// <summary>
        /// Gets or sets setter and getter for Certificate Jobs Count
        /// </summary>
        public int CertificateJobsCount
        {
            get
            {
                return _certificateJobsCount;
            }

            set
            {
                // Only commands are refreshed here because CanNavigateWorkBasket compares this
                // count directly against zero.
                if (Set(() => CertificateJobsCount, ref _certificateJobsCount, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets getter for Reports public property.
        /// </summary>
        public MenuItem Reports
        {
            // Null until GetReportsAsync runs up to its first assignment; the view learns of the
            // finished menu through RaisePropertyChanged at the end of that method.
            get { return _reports; }
        }

        /// <summary>
        /// Gets the OtherActions property of the view-model.
        /// </summary>
        public MenuItem OtherActions
        {
            get
            {
                // Built on first read, so the menu items exist only after the view binds to this
                // property; before that, GetCounts skips updating them.
                return _otherActions ??
                       (_otherActions = CreateOtherActions());
            }
        }

        /// <summary>
        /// Gets command to import Default Certiifcate
        /// </summary>
        public RelayCommand ImportDefaultCertificateCommand
        {
            get
            {
                return _importDefaultCertificateCommand
                       ?? (_importDefaultCertificateCommand = new RelayCommand(RaiseImportDefaultCertificate, CanImportDefaultCertificate));
            }
        }

        /// <summary>
        /// Gets command to show incomplete certificate
        /// </summary>
        public RelayCommand ShowIncompleteCertificateCommand
        {
            get
            {
                return _showIncompleteCertificateCommand
                       ?? (_showIncompleteCertificateCommand = new RelayCommand(NavigateIncorrectCertificateDialog, CanNavigateIncompleteCertificate));
            }
        }

        /// <summary>
        /// Gets command to navigate to the work basket
        /// </summary>
        public RelayCommand NavigateWorkBasketCommand
        {
            get
            {
                return _navigateWorkBasketCommand
                       ?? (_navigateWorkBasketCommand = new RelayCommand(NavigateWorkBasket, CanNavigateWorkBasket));
            }
        }


        public RelayCommand PlanningCommand
        {
            get
            {
                return _planningCommand
                       ?? (_planningCommand = new RelayCommand(this.Planning, CanPlanning));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="StartViewModel"/> class.
        /// </summary>
        public StartViewModel()
            : base(
            "Certificates",
            "Certificates",
            new ResourceIcon("CertificatesGeometry"))
        {
            // The task is not awaited: the method runs synchronously until its first await on the
            // service call, and the rest of the report menu is filled in later.
            var reportTask = GetReportsAsync();

            // Each side-list selection message re-evaluates the report print commands through
            // RefreshCommand.
            Messenger.Default.Register<SelectionMessage<CertificateSummaryItemViewModel>>(this, RefreshCommand);

            // Other parts of the module can send true under this token to refetch the counts for
            // the current vessel.
            Messenger.Default.Register<bool>(this, "RefreshCertificateCounts", GetCertificateHeaderCounts);

            _reportMenuItems = new List<MenuItem>();
            _reportCommands = new List<Action>();

            // If this view-model is set up to show data in the view we should go and fetch that data.
            if (IsInDesignMode)
            {
                // In design mode the view-model navigates to a design context so the designer has
                // data to show.
                NavigateTo(
                    new NavigationInfo(NavigationContext.DesignContext(), false),
                    null);
            }
        }

        /// <summary>
        /// Raise CanExecuteChanged event for all commands
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Reading these two properties creates the command if it does not yet exist, so both
            // are always raised; the work basket and planning commands are checked through their
            // fields and raised only once created.
            if (ShowIncompleteCertificateCommand != null)
            {
                ShowIncompleteCertificateCommand.RaiseCanExecuteChanged();
            }

            if (ImportDefaultCertificateCommand != null)
            {
                ImportDefaultCertificateCommand.RaiseCanExecuteChanged();
            }

            if (_navigateWorkBasketCommand != null)
            {
                NavigateWorkBasketCommand.RaiseCanExecuteChanged();
            }

            if (_planningCommand != null)
            {
                _planningCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion Constructor

        #region Protected Overrides

        /// <summary>
        /// Create a side list to display in the side list panel
        /// </summary>
        /// <returns>side list data bound to side list panel</returns>
        protected override INavigationChildCollection CreateSideList()
        {
            // The side list reports selection changes to OnSelectedItemChanged, which is what
            // enables Planning.
            return new StartItemsViewModel(NavigationContext, IsVesselView)
            {
                SelectedItemChanged = OnSelectedItemChanged
            };
        }

        /// <summary>
        /// Create detail view to display in the detail panel
        /// </summary>
        /// <returns>Detail view data bound to detail panel</returns>
        protected override INavigationChild CreateDetail()
        {
            // The detail view is kept in a field because import and incomplete-certificate
            // navigation read its VesselId; its selection callback triggers the count fetch.
            return _startItemViewModel = new StartItemViewModel(NavigationContext)
            {
                SelectedItemChanged = GetDefaultAndIncompleteCertificate
            };
        }

        #endregion Protected Overrides

        #region Detail View

        /// <summary>
        /// Stores the side-list selection and re-queries every command, because CanPlanning depends
        /// on it.
        /// </summary>
        private void OnSelectedItemChanged(CertificateSummaryItemViewModel obj)
        {
            _selectedItem = obj;
            RaiseCommandChanges();
        }

        #endregion Detail View

        #region Planning

        /// <summary>
        /// Planning is enabled only when the selected side-list entry is a vessel entry, not some
        /// other menu item type.
        /// </summary>
        private bool CanPlanning()
        {
            return _selectedItem != null && _selectedItem.MenuItem != null && _selectedItem.MenuItem.UserMenuItemType == UserMenuItemType.Vessel;
        }

        private void Planning()
        {
            // Guard repeated because the command can be executed without CanPlanning having been
            // re-queried.
            if (_selectedItem != null)
            {
                // ParentId links the planning view back to this view-model's ID.
                var parameter = new CertificatesStartParameter
                {
                    VesselId = _selectedItem.VesselId,
                    ParentId = ID,
                };

                VMService.ModuleNavigationService.Certificates.NavigateToPlanningDetails(NavigationContext, parameter);
            }
        }

        #endregion Planning

        #region Show Incomplete Certificate

        /// <summary>
        /// Method for navigation to the work basket
        /// </summary>
        private void NavigateWorkBasket()
        {
            WorkBasketDetailRequest parameter = new WorkBasketDetailRequest();
            // Without a vessel with a non-blank id the command does nothing and shows no message.
            if (_selectedVessel != null && !string.IsNullOrWhiteSpace(_selectedVessel.VesselId))
            {
                parameter.ShowAllScheduleTask = true;
                // The date range covers the whole current month: in a 30-day month, FromDate is
                // the 1st and ToDate the 30th, as DaysInMonth supplies the last day.
                parameter.FromDate = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1);
                parameter.ToDate = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.DaysInMonth(System.DateTime.Now.Year, System.DateTime.Now.Month));
                parameter.VesselId = _selectedVessel.VesselId;
                parameter.Criticality = -1;
                parameter.OfficeApproval = -1;
                // Restricts the work basket to certificate-type jobs, matching the count shown on
                // the "PMS Managed Certificates" item.
                parameter.JobTypeIds = new List<string> { EnumsHelper.GetKeyValue(JobType.CertificateTypeJob) };

                // A vessel menu item is built on the fly from the selected vessel so the work
                // basket opens scoped to that vessel.
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateWorkBasket(new UserMenuItem() { Identifier = _selectedVessel.VesselId, UserMenuItemType = UserMenuItemType.Vessel, DisplayText = _selectedVessel.VesselName }, parameter);
            }
        }

        /// <summary>
        /// Check whether navigation to the work basket can be either enabled or disabled
        /// </summary>
        /// <returns>true if enabled and false if disabled</returns>
        private bool CanNavigateWorkBasket()
        {
            // Enabled only after GetCounts has loaded a positive job count; the count is reset to
            // zero while a new vessel loads.
            return CertificateJobsCount > 0;
        }

        /// <summary>
        /// Check whether Default Certificate can be either enabled or disabled
        /// </summary>
        /// <returns>true if enabled and false if disabled</returns>
        private bool CanImportDefaultCertificate()
        {
            return IsShowDefaultCertificateCount;
        }

        /// <summary>
        /// Check whether navigation to Incomplete Certificate detail can be either enabled or disabled
        /// </summary>
        /// <returns>true if enabled and false if disabled</returns>
        private bool CanNavigateIncompleteCertificate()
        {
            return IsShowIncompleteCertificateCount;
        }

        #endregion Show Incomplete Certificate

        #region Private Methods

        #region Reports

        private MenuItem CreateOtherActions()
        {
            MenuItem menuItem = new MenuItem();

            // The import item is only added when the security key grants permission; the other
            // three items are always present.
            if (VMService.ModuleService.GetSecurityKey("Certificates", "4EFF8F69-6134-4000-B6C7-60921DF3C5B7").Permission)
            {
                // Import Default Certificate
                _menuItemImportDefaultCertificate = new MenuItem("Import Default Certificate", "Import Default Certificate", "ImportGeometry", ImportDefaultCertificateCommand)
                {
                    Count = DefaultCertificateCount,
                    ShowCount = IsShowDefaultCertificateCount,
                    DisplaySize = DisplaySize.ComfortableButtonSize,
                };
                menuItem.Items.Add(_menuItemImportDefaultCertificate);
            }

            // Show Incomplete Certificate
            _menuItemImportShowIncompleteCertificate = new MenuItem("Show Incomplete Certificate", "Show Incomplete Certificate", "EndAgreementGeometry", ShowIncompleteCertificateCommand)
            {
                Count = IncompleteCertificateCount,
                ShowCount = IsShowIncompleteCertificateCount,
                DisplaySize = DisplaySize.ComfortableButtonSize,
            };
            menuItem.Items.Add(_menuItemImportShowIncompleteCertificate);

            // Certificate Job Type
            _menuItemCertificateJobType = new MenuItem("PMS Managed Certificates", "PMS Managed Certificates", "CertificatesGeometry", NavigateWorkBasketCommand)
            {
                Count = CertificateJobsCount,
                ShowCount = CertificateJobsCount > 0,
                DisplaySize = DisplaySize.ComfortableButtonSize,
            };
            menuItem.Items.Add(_menuItemCertificateJobType);

            // The planning item has no count badge; its enabled state comes entirely from
            // PlanningCommand.
            _menuItemPlanning = new MenuItem("Planning", "Planning", "ViewGeometry", PlanningCommand)
            {
                DisplaySize = DisplaySize.ComfortableButtonSize,
            };
            menuItem.Items.Add(_menuItemPlanning);
            return menuItem;
        }

        /// <summary>
        /// Handler for the "RefreshCertificateCounts" message; a false payload is ignored.
        /// </summary>
        private void GetCertificateHeaderCounts(bool result)
        {
            if (result)
            {
                // Reuses the vessel last reported by the detail panel, so nothing is fetched if
                // none has been selected.
                var task = GetCounts(_selectedVessel);
            }
        }

        /// <summary>
        /// Get Default and Incomplete Certificate from service
        /// </summary>
        /// <param name="selectedVessel">Item view model</param>
        private void GetDefaultAndIncompleteCertificate(CertificateSummaryItemViewModel selectedVessel)
        {
            // Stored before fetching so that later refresh messages and work-basket navigation use
            // this vessel.
            _selectedVessel = selectedVessel;
            var task = GetCounts(selectedVessel);
        }

        /// <summary>
        /// Get count for Default and Incomplete Certificate
        /// </summary>
        /// <param name="selectedVessel"></param>
        /// <returns></returns>
        private async Task GetCounts(CertificateSummaryItemViewModel selectedVessel)
        {
            // Counts are zeroed first so a null vessel or blank id leaves all badges hidden and
            // the dependent commands disabled, rather than showing the previous vessel's numbers.
            DefaultCertificateCount = 0;
            IncompleteCertificateCount = 0;
            CertificateJobsCount = 0;

            if (selectedVessel != null && !string.IsNullOrWhiteSpace(selectedVessel.VesselId))
            {
                AddIsBusy();
                // GetCurrentCancellationToken is used rather than a new token, so this fetch
                // shares cancellation with other work on the current token.
                CancellationToken token = GetCurrentCancellationToken();
                try
                {
                    // The three calls run one after another; if a cancellation is thrown midway,
                    // counts already fetched keep their values and the rest stay zero.
                    DefaultCertificateCount = await VMService.DataService.VesselServiceCoreAPI.GetDefaultCertificateCount(selectedVessel.VesselId, token);
                    IncompleteCertificateCount = await VMService.DataService.VesselServiceCoreAPI.GetIncompleteCertificatesCount(selectedVessel.VesselId, token);
                    CertificateJobsCount = await VMService.DataService.VesselServiceCoreAPI.GetCertificateTypeJobsCount(selectedVessel.VesselId, token);
                }
                catch (System.OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Menu items exist only after OtherActions has been read; each one's badge is shown
            // only for a count above zero.
            if (_menuItemImportDefaultCertificate != null)
            {
                _menuItemImportDefaultCertificate.Count = DefaultCertificateCount;
                _menuItemImportDefaultCertificate.ShowCount = DefaultCertificateCount > 0;
            }

            if (_menuItemImportShowIncompleteCertificate != null)
            {
                _menuItemImportShowIncompleteCertificate.Count = IncompleteCertificateCount;
                _menuItemImportShowIncompleteCertificate.ShowCount = IncompleteCertificateCount > 0;
            }

            if (_menuItemCertificateJobType != null)
            {
                _menuItemCertificateJobType.Count = CertificateJobsCount;
                _menuItemCertificateJobType.ShowCount = CertificateJobsCount > 0;
            }
        }

        /// <summary>
        /// Import default certificate
        /// </summary>
        private void RaiseImportDefaultCertificate()
        {
            // Fire-and-forget wrapper so the async import can back a synchronous RelayCommand.
            var task = ImportDefaultCertificate();
        }

        /// <summary>
        /// Display incomplete certificate dialog
        /// </summary>
        private void NavigateIncorrectCertificateDialog()
        {
            // Uses the detail view's vessel id; without one the user gets an error alert instead
            // of a dialog.
            if (_startItemViewModel != null && !string.IsNullOrWhiteSpace(_startItemViewModel.VesselId))
            {
                VMService.ModuleNavigationService.Certificates.NavigateIncompleteCertificateDailog(NavigationContext, _startItemViewModel.VesselId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please select a vessel first.");
            }
        }

        /// <summary>
        /// To Import default certificate
        /// </summary>
        /// <returns></returns>
        private async Task ImportDefaultCertificate()
        {
            if (_startItemViewModel != null && !string.IsNullOrWhiteSpace(_startItemViewModel.VesselId))
            {
                // Stays null when the call is cancelled, which skips the success handling below.
                UpdateResponse<bool> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.ImportDefaultVesselCertificate(_startItemViewModel.VesselId, GetCurrentCancellationToken());
                }
                catch (System.OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // Only a response whose Result is true counts as a successful import; a false
                // result shows no message.
                if (response != null && response.Result)
                {
                    // Two messages go out on "CertificateRefreshToken": a plain true, then an
                    // update for this vessel tagged with the navigation context id, or an empty
                    // string when there is no context.
                    Messenger.Default.Send(true, "CertificateRefreshToken");
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Default certificate(s) imported successfully.");
                    Messenger.Default.Send(new EntityChangedMessage<CertificateSummaryItem>(new CertificateSummaryItem() { VesselId = _startItemViewModel.VesselId, MenuItem = (new UserMenuItem() { Identifier = _startItemViewModel.VesselId, UserMenuItemType = UserMenuItemType.Vessel }) }, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty), "CertificateRefreshToken");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please select a vessel first.");
            }
        }

        #endregion Show Incomplete Certificate

        #region Reports

        private async Task GetReportsAsync()
        {
            _reports = new MenuItem();

            MenuItemDropDownButton reportDropdown = new MenuItemDropDownButton("Certificates", "PrintGeometry")
            {
                DisplaySize = DisplaySize.ComfortableButtonSize,
                EllipseSize = 18d,
            };

            // The current token is released and replaced, so this lookup runs on a fresh token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // Stays null if the request is cancelled, in which case the dropdown is still added
            // but has no entries.
            List<Lookup> associationTypes = null;
            AddIsBusy();
            try
            {
                associationTypes = await VMService.DataService.VesselServiceCoreAPI.GetCertificateAssocitionType(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (associationTypes != null)
            {
                foreach (Lookup associationType in associationTypes)
                {
                    // The foreach variable is fresh on each pass, so each action prints the
                    // association type it was built for.
                    Action action = () => { var task = PrintAuditLogAsync(associationType); };
                    _reportCommands.Add(action);

                    // Each entry uses CanReportPrint, so printing is possible only while a vessel
                    // is selected in the side list.
                    MenuItem menuItemInner = new MenuItem()
                    {
                        Command = new RelayCommand(action, CanReportPrint),
                        Label = associationType.Description,
                        Icon = "PrintGeometry"
                    };

                    _reportMenuItems.Add(menuItemInner);

                    reportDropdown.Items.Add(menuItemInner);
                }
            }

            // The dropdown is added even when empty so the Reports button always appears once
            // loading finishes.
            _reports.Items.Add(reportDropdown);

            RaisePropertyChanged(() => Reports);
        }

        /// <summary>
        /// Cast with "as" so a side list of another type simply disables printing instead of
        /// throwing.
        /// </summary>
        private bool CanReportPrint()
        {
            var sideList = SideList as StartItemsViewModel;
            return sideList != null && sideList.SelectedItem != null
                                    && ((StartItemsViewModel)sideList).SelectedItem.MenuItem != null
                                    && ((StartItemsViewModel)sideList).SelectedItem.MenuItem.UserMenuItemType == UserMenuItemType.Vessel;
        }

        /// <summary>
        /// The message content is not used; any selection change just makes the report commands
        /// re-check CanReportPrint.
        /// </summary>
        private void RefreshCommand(SelectionMessage<CertificateSummaryItemViewModel> obj)
        {
            if (_reportMenuItems != null)
            {
                foreach (MenuItem menu in _reportMenuItems)
                {
                    menu.Command.RaiseCanExecuteChanged();
                }
            }
        }

        private async Task PrintAuditLogAsync(Lookup reportLookUp)
        {
            // Busy state is raised before the token swap, and the new token covers both the report
            // lookup and the export.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // The report definition is looked up by the key of MarineCertificateReport; a null
                // result leads to the "Report details not found" alert.
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.MarineCertificateReport), token);
                if (reportRequest != null)
                {
                    // The report name carries the association type's description, giving one name
                    // per association type.
                    reportRequest.Name = string.Format("Marine {0} Certificate Report", reportLookUp.Description);
                }

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Pdf;

                    // Parameters are matched by substring of their name, so a parameter whose name
                    // contains one of these strings receives the vessel id, the association type
                    // identifier, or its description.
                    foreach (EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter reportParam in reportRequest.ReportParameters)
                    {
                        if (reportParam.ParameterName.Contains("@sVES_ID"))
                        {
                            // The vessel comes from the side list selection, which CanReportPrint
                            // required to be a vessel entry when the command was enabled.
                            reportParam.ValueToSet = new List<object> { ((StartItemsViewModel)SideList).SelectedItem.VesselId };
                        }

                        if (reportParam.ParameterName.Contains("@catId"))
                        {
                            reportParam.ValueToSet = new List<object> { reportLookUp.Identifier };
                        }

                        if (reportParam.ParameterName.Contains("AssociationName"))
                        {
                            reportParam.ValueToSet = new List<object> { reportLookUp.Description };
                        }
                    }

                    // A progress indicator is created only if none exists, and is passed to the
                    // export so the view can show its progress.
                    CreateProgess();

                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Report details not found.");
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                // The progress indicator is removed here even on success or cancellation;
                // CleanupProgess tolerates a prior cleanup by the completion event.
                RemoveIsBusy();
                CleanupProgess();
            }
        }

        private void CreateProgess()
        {
            if (Progress == null)
            {
                // The completion handler is attached only when a new indicator is created, so it
                // is never subscribed twice.
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, System.EventArgs eventArgs)
        {
            CleanupProgess();
        }

        private void CleanupProgess()
        {
            if (Progress != null)
            {
                // Unsubscribed before the property is cleared so the discarded indicator no longer
                // calls back into this view-model.
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        #endregion

        #endregion Private Methods

        #region Cleanup

        /// <summary>
        /// Unregister messaging, cleanup commands and properties
        /// </summary>
        public override void Cleanup()
        {
            // Both registrations made in the constructor are removed with the same type, token and
            // handler they were registered with.
            Messenger.Default.Unregister<SelectionMessage<CertificateSummaryItemViewModel>>(this, RefreshCommand);

            Messenger.Default.Unregister<bool>(this, "RefreshCertificateCounts", GetCertificateHeaderCounts);

            if (_reportCommands != null)
            {
                // Lists are cleared and then set to null; RefreshCommand checks for null, so a
                // late selection message does nothing.
                _reportCommands.Clear();
                _reportCommands = null;
            }

            if (_reportMenuItems != null)
            {
                _reportMenuItems.Clear();
                _reportMenuItems = null;
            }

            if (_menuItemCertificateJobType != null)
            {
                // Menu items and child view-models that expose Cleanup are cleaned before their
                // references are dropped.
                _menuItemCertificateJobType.Cleanup();
                _menuItemCertificateJobType = null;
            }

            if (_reports != null)
            {
                _reports.Cleanup();
                _reports = null;
            }

            if (_startItemViewModel != null)
            {
                _startItemViewModel.Cleanup();
                _startItemViewModel = null;
            }

            // Commands are only dropped here; reading the command properties again afterwards
            // would create new instances.
            if (_importDefaultCertificateCommand != null)
            {
                _importDefaultCertificateCommand = null;
            }

            if (_showIncompleteCertificateCommand != null)
            {
                _showIncompleteCertificateCommand = null;
            }

            if (_navigateWorkBasketCommand != null)
            {
                _navigateWorkBasketCommand = null;
            }

            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }

            // Removes any progress indicator still alive from an export in progress before the
            // base class cleans up.
            CleanupProgess();
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
