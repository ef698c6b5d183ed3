/*
 * Drives a digital verification dashboard: it holds the chosen vessel or menu scope, loads summary
 * counts and per-identity vessel rows from data services, and exposes commands that open related
 * voyage reporting views. RefreshAsync is the entry point. Its first run builds the side filter
 * view, picks an initial scope (the module's vessel in vessel view, otherwise a Responsibilities
 * item) and subscribes to the side view's apply-filter event; later runs re-read the side view's
 * current selection. Setting SelectedVessel rewrites the shared _request, and setting
 * SelectedIdentity changes its identifier and reloads the detail rows, so the scope must be
 * assigned before counts or rows are fetched. The three count requests run together under one
 * token, and cancelled calls are swallowed, which leaves counts and rows empty or unchanged.
 * Command availability depends on the selection, the counts and security-key permissions, and
 * RaiseCommandChanges re-evaluates it after each load.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard
{
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
    using EvraTo.Framework.Common.Module.Model;
    using EvraTo.Framework.Common.Module.ViewModel.VesselDashboard;
    using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.ViewModelBase;

    /// <summary>
    /// NavigationContext, VMService, IsVesselView, the busy helpers and the cancellation-token
    /// helpers used throughout are not declared here and are inherited from
    /// BaseNavigationViewModel; every service call below goes through VMService.
    /// </summary>
    public class DigitalVerificationDashboardStartViewModel : BaseNavigationViewModel
    {
        #region Commands

        /// <summary>
        /// Gets the navigate digital verification tab command.
        /// </summary>
        private RelayCommand<DigitalVerificationDashboardDetailResponseViewModel> _navigateDigitalVerificationTabCommand;
        /// <summary>
        /// Gets the navigate digital verification tab command.
        /// </summary>
        public RelayCommand<DigitalVerificationDashboardDetailResponseViewModel> NavigateDigitalVerificationTabCommand
        {
            get
            {
                // Created on first read and then kept. This command has no can-execute predicate,
                // so it is always enabled and RaiseCommandChanges never touches it. Its handler
                // quietly ignores a null row or a row whose VesselId is blank.
                return _navigateDigitalVerificationTabCommand ?? (_navigateDigitalVerificationTabCommand = new RelayCommand<DigitalVerificationDashboardDetailResponseViewModel>(NavigateToDigitalVerificationTab));
            }
        }

        /// <summary>
        /// The _awaiting review action command.
        /// </summary>
        private RelayCommand _awaitingReviewActionCommand;

        /// <summary>
        /// Gets the title awaiting review action command.
        /// </summary>
        public RelayCommand AwaitingReviewActionCommand
        {
            // Enabled only when a scope is selected, the awaiting-review security permission is
            // held and AwaitingReviewActionCount is non-zero, so it stays disabled until
            // GetCountsAsync has loaded a count.
            get { return _awaitingReviewActionCommand ?? (_awaitingReviewActionCommand = new RelayCommand(AwaitingReviewAction, CanAwaitingReviewAction)); }
        }

        /// <summary>
        /// The _history command.
        /// </summary>
        private RelayCommand _historyCommand;

        /// <summary>
        /// Gets the history command.
        /// </summary>
        public RelayCommand HistoryCommand
        {
            // No predicate, so history can always run once its menu item exists; GetViewActionMenu
            // adds that item only when the user holds the history permission.
            get { return _historyCommand ?? (_historyCommand = new RelayCommand(NavigateToVerificationHistory)); }
        }

        /// <summary>
        /// The _awaiting review command.
        /// </summary>
        private RelayCommand<string> _awaitingReviewCommand;
        /// <summary>
        /// Gets the awaiting review command.
        /// </summary>
        public RelayCommand<string> AwaitingReviewCommand
        {
            // The string parameter becomes the identifier passed to the awaiting-review view.
            // Can-execute checks only that a scope is selected; the permission is checked when the
            // command runs.
            get { return _awaitingReviewCommand ?? (_awaitingReviewCommand = new RelayCommand<string>(AwaitingReview, CanAwaitingReview)); }
        }

        /// <summary>
        /// The _awaiting review vessel command.
        /// </summary>
        private RelayCommand<DigitalVerificationDashboardDetailResponseViewModel> _awaitingReviewVesselCommand;

        /// <summary>
        /// Gets the awaiting review vessel command.
        /// </summary>
        public RelayCommand<DigitalVerificationDashboardDetailResponseViewModel> AwaitingReviewVesselCommand
        {
            // The parameter is a detail row whose VesselId becomes the target; like the string
            // variant, it is enabled whenever a scope exists and checks the permission only on
            // execution.
            get { return _awaitingReviewVesselCommand ?? (_awaitingReviewVesselCommand = new RelayCommand<DigitalVerificationDashboardDetailResponseViewModel>(AwaitingReviewVessel, CanAwaitingReviewVessel)); }
        }

        /// <summary>
        /// The _refresh command.
        /// </summary>
        private RelayCommand _refreshCommand;

        /// <summary>
        /// Gets the refresh command.
        /// </summary>
        public RelayCommand RefreshCommand
        {
            // Enabled once DashboardSideView exists, so a refresh started through this command
            // always takes RefreshAsync's re-read branch rather than the first-load set-up.
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPageDetails, CanRefreshPageDetails)); }
        }

        /// <summary>
        /// The _navigate to pending to submit command.
        /// </summary>
        private RelayCommand _navigateToPendingToSubmitCommand;

        /// <summary>
        /// Gets the navigate to pending to submit command.
        /// </summary>
        public RelayCommand NavigateToPendingToSubmitCommand
        {
            // Gated on scope, the ready-to-submit permission and a non-zero PendingToSubmitCount;
            // a cancelled or failed header count leaves the count at 0 and the command disabled.
            get { return _navigateToPendingToSubmitCommand ?? (_navigateToPendingToSubmitCommand = new RelayCommand(NavigateToPendingToSubmit, CanNavigateToPendingToSubmit)); }
        }

        /// <summary>
        /// The _navigate to submission failed command.
        /// </summary>
        private RelayCommand _navigateToSubmissionFailedCommand;

        /// <summary>
        /// Gets the navigate to submission failed command.
        /// </summary>
        public RelayCommand NavigateToSubmissionFailedCommand
        {
            // Gated on scope, its own permission and a non-zero SubmissionFailedCount, which comes
            // from the same office header call as the pending count.
            get { return _navigateToSubmissionFailedCommand ?? (_navigateToSubmissionFailedCommand = new RelayCommand(NavigateToSubmissionFailed, CanNavigateToSubmissionFailed)); }
        }


        /// <summary>
        /// The _navigate to pending to submit office command.
        /// </summary>
        private RelayCommand<string> _navigateToPendingToSubmitOfficeCommand;

        /// <summary>
        /// Gets the navigate to pending to submit office command.
        /// </summary>
        public RelayCommand<string> NavigateToPendingToSubmitOfficeCommand
        {
            // The office and vessel variants below are enabled whenever a scope exists; their
            // handlers check the ready-to-submit permission and alert when it is missing.
            get { return _navigateToPendingToSubmitOfficeCommand ?? (_navigateToPendingToSubmitOfficeCommand = new RelayCommand<string>(NavigateToPendingToSubmitOffice, CanNavigateToPendingToSubmitOffice)); }
        }

        /// <summary>
        /// The _navigate to pending to submit vessel command.
        /// </summary>
        private RelayCommand<DigitalVerificationDashboardDetailResponseViewModel> _navigateToPendingToSubmitVesselCommand;

        /// <summary>
        /// Gets the navigate to pending to submit vessel command.
        /// </summary>
        public RelayCommand<DigitalVerificationDashboardDetailResponseViewModel> NavigateToPendingToSubmitVesselCommand
        {
            get { return _navigateToPendingToSubmitVesselCommand ?? (_navigateToPendingToSubmitVesselCommand = new RelayCommand<DigitalVerificationDashboardDetailResponseViewModel>(NavigateToPendingToSubmitVessel, CanNavigateToPendingToSubmitVessel)); }
        }

        /// <summary>
        /// The _navigate to activities for clarification command.
        /// </summary>
        private RelayCommand _navigateToActivitiesForClarificationCommand;

        /// <summary>
        /// Gets the navigate to activities for clarification command.
        /// </summary>
        public RelayCommand NavigateToActivitiesForClarificationCommand
        {
            // Uses a strictly positive ActivitiesForClarificationCount, whereas the other
            // count-gated commands test for non-zero.
            get { return _navigateToActivitiesForClarificationCommand ?? (_navigateToActivitiesForClarificationCommand = new RelayCommand(NavigateToActivitiesForClarification, CanNavigateToActivitiesForClarification)); }
        }

        /// <summary>
        /// The _navigate to verification certificate command.
        /// </summary>
        private RelayCommand _navigateToVerificationCertificateCommand;

        /// <summary>
        /// Gets the navigate to verification certificate command.
        /// </summary>
        public RelayCommand NavigateToVerificationCertificateCommand
        {
            // Not gated on any count, only on scope and permission.
            get { return _navigateToVerificationCertificateCommand ?? (_navigateToVerificationCertificateCommand = new RelayCommand(NavigateToVerificationCertificate, CanNavigateToVerificationCertificate)); }
        }

        /// <summary>
        /// Vessel view setup command.
        /// </summary>
        private RelayCommand _viewSetupCommmand;

        /// <summary>
        /// Vessel view setup command
        /// </summary>
        public RelayCommand ViewSetupCommmand
        {
            // Enabled only while the selected detail row's vessel is digital-verification
            // applicable; a null flag counts as false through GetValueOrDefault.
            get { return _viewSetupCommmand ?? (_viewSetupCommmand = new RelayCommand(ViewSetup, CanViewSetup)); }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The _request.
        /// </summary>
        private DigitalVerificationDashboardDetailRequest _request;

        /// <summary>
        /// The _vessel header detail.
        /// </summary>
        private VesselPreviewViewModel _vesselHeaderDetail;

        /// <summary>
        /// The _vessel setup menu item.
        /// </summary>
        private MenuItem _vesselSetupMenuItem;

        /// <summary>
        /// The _dashboard side view.
        /// </summary>
        private DashboardSideViewModel _dashboardSideView;
        /// <summary>
        /// Sets and gets the Dashboard SideView.
        /// </summary>
        public DashboardSideViewModel DashboardSideView
        {
            get
            {
                return _dashboardSideView;
            }
            set
            {
                Set(() => DashboardSideView, ref _dashboardSideView, value);
            }
        }

        /// <summary>
        /// The _selected vessel.
        /// </summary>
        private UserMenuItem _selectedVessel;
        /// <summary>
        /// Gets or sets the selected vessel.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }
            set
            {
                // Set returns true only when the value actually changed, after raising
                // PropertyChanged; the command refresh and request update below run only in that
                // case.
                if (Set<UserMenuItem>(() => SelectedVessel, ref _selectedVessel, value))
                {
                    // Command states are refreshed here because most can-execute predicates in
                    // this class read SelectedVessel; the refresh runs before the counts for the
                    // new scope arrive.
                    RaiseCommandChanges();
                    // Assigning null leaves _request as it was, so a later detail load still uses
                    // the previous menu type and identifier.
                    if (SelectedVessel != null)
                    {
                        // _request is created lazily by whichever setter, this one or
                        // SelectedIdentity's, runs first, and the same instance is then shared by
                        // both.
                        if (_request == null)
                        {
                            _request = new DigitalVerificationDashboardDetailRequest();
                        }
                        // MenuType is set only here; the SelectedIdentity setter later overwrites
                        // Identifier but keeps this MenuType.
                        _request.MenuType = GetVesselMenuType(SelectedVessel.UserMenuItemType);
                        _request.Identifier = SelectedVessel.Identifier;
                    }
                }
            }
        }

        /// <summary>
        /// The _alll identity data.
        /// </summary>
        private SpecialisedObservableCollection<DigitalVerificationDashboardAllDetailResponseViewModel> _allIdentityData;
        /// <summary>
        /// Gets or sets the all identity data.
        /// </summary>
        public SpecialisedObservableCollection<DigitalVerificationDashboardAllDetailResponseViewModel> AllIdentityData
        {
            get
            {
                return _allIdentityData;
            }
            set
            {
                Set(() => AllIdentityData, ref _allIdentityData, value);
            }
        }

        /// <summary>
        /// The _selected identity details data.
        /// </summary>
        private SpecialisedObservableCollection<DigitalVerificationDashboardDetailResponseViewModel> _selectedIdentityDetailsData;
        /// <summary>
        /// Gets or sets the selected identity details data.
        /// </summary>
        public SpecialisedObservableCollection<DigitalVerificationDashboardDetailResponseViewModel> SelectedIdentityDetailsData
        {
            get
            {
                return _selectedIdentityDetailsData;
            }
            set
            {
                Set(() => SelectedIdentityDetailsData, ref _selectedIdentityDetailsData, value);
            }
        }

        /// <summary>
        /// The _selected identity.
        /// </summary>
        private DigitalVerificationDashboardAllDetailResponseViewModel _selectedIdentity;
        /// <summary>
        /// Gets or sets the selected identity.
        /// </summary>
        public DigitalVerificationDashboardAllDetailResponseViewModel SelectedIdentity
        {
            get
            {
                return _selectedIdentity;
            }
            set
            {
                // Runs the request update and detail load only when the selected identity actually
                // changed; re-selecting the same object does nothing.
                if (Set<DigitalVerificationDashboardAllDetailResponseViewModel>(() => SelectedIdentity, ref _selectedIdentity, value))
                {
                    if (SelectedIdentity != null)
                    {
                        if (_request == null)
                        {
                            _request = new DigitalVerificationDashboardDetailRequest();
                        }
                        // Only the identifier changes: for example, after an OfficeVessels scope
                        // has set MenuType, picking an identity with IdentityId X sends that
                        // scope's menu type together with X.
                        _request.Identifier = SelectedIdentity.IdentityId;

                        // Starts the detail load without awaiting it, because a property setter
                        // cannot await; the rows arrive later through FillIdentityDetailsAsync.
                        FillIdentityDetails();
                    }
                }
            }
        }

        /// <summary>
        /// The _is all details open.
        /// </summary>
        private bool _isAllDetailsOpen = true;
        /// <summary>
        /// Gets or sets a value indicating whether is all details open.
        /// </summary>
        public bool IsAllDetailsOpen
        {
            get
            {
                return _isAllDetailsOpen;
            }
            set
            {
                Set(() => IsAllDetailsOpen, ref _isAllDetailsOpen, value);
            }
        }

        /// <summary>
        /// The _is panel show.
        /// </summary>
        private bool _isSlidePanelShow = true;
        /// <summary>
        /// Gets or sets a value indicating whether is panel show.
        /// </summary>
        public bool IsSlidePanelShow
        {
            get
            {
                return _isSlidePanelShow;
            }
            set
            {
                Set(() => IsSlidePanelShow, ref _isSlidePanelShow, value);
            }
        }

        /// <summary>
        /// The _is office column show.
        /// </summary>
        private bool _isOfficeColumnShow = true;
        /// <summary>
        /// Gets or sets a value indicating whether is office column show.
        /// </summary>
        public bool IsOfficeColumnShow
        {
            get
            {
                return _isOfficeColumnShow;
            }
            set
            {
                Set(() => IsOfficeColumnShow, ref _isOfficeColumnShow, value);
            }
        }

        /// <summary>
        /// The _details name.
        /// </summary>
        private string _detailsDisplayName;
        /// <summary>
        /// Gets or sets the details display name.
        /// </summary>
        public string DetailsDisplayName
        {
            get
            {
                return _detailsDisplayName;
            }
            set
            {
                Set(() => DetailsDisplayName, ref _detailsDisplayName, value);
            }
        }

        /// <summary>
        /// The _details title name.
        /// </summary>
        private string _detailsDisplayTitleName;
        /// <summary>
        /// Gets or sets the details title display name.
        /// </summary>
        public string DetailsDisplayTitleName
        {
            get
            {
                return _detailsDisplayTitleName;
            }
            set
            {
                Set(() => DetailsDisplayTitleName, ref _detailsDisplayTitleName, value);
            }
        }

        /// <summary>
        /// The _view action.
        /// </summary>
        private MenuItem _viewAction;
        /// <summary>
        /// Gets the view action item model.
        /// </summary>
        public MenuItem ViewAction
        {
            get
            {
                // Built once on first read and cached, so the History permission is checked only
                // at that moment, not on later reads.
                return _viewAction ?? (_viewAction = GetViewActionMenu());
            }
        }

        /// <summary>
        /// The _awaiting review action count.
        /// </summary>
        private int _awaitingReviewActionCount;
        /// <summary>
        /// Gets or sets the awaiting review action count.
        /// </summary>
        public int AwaitingReviewActionCount
        {
            get
            {
                return _awaitingReviewActionCount;
            }
            set
            {
                // Written by GetDigitalVerificationOfficeHeaderCount; a value of 0 disables
                // AwaitingReviewActionCommand the next time RaiseCommandChanges runs.
                Set(() => AwaitingReviewActionCount, ref _awaitingReviewActionCount, value);
            }
        }

        /// <summary>
        /// The _pending to submit count.
        /// </summary>
        private int _pendingToSubmitCount;
        /// <summary>
        /// Gets or sets the pending to submit count.
        /// </summary>
        public int PendingToSubmitCount
        {
            get
            {
                return _pendingToSubmitCount;
            }
            set
            {
                // Written by the office header count call; 0 disables
                // NavigateToPendingToSubmitCommand.
                Set(() => PendingToSubmitCount, ref _pendingToSubmitCount, value);
            }
        }

        /// <summary>
        /// The _submission failed count.
        /// </summary>
        private int _submissionFailedCount;
        /// <summary>
        /// Gets or sets the submission failed count.
        /// </summary>
        public int SubmissionFailedCount
        {
            get
            {
                return _submissionFailedCount;
            }
            set
            {
                // Written by the office header count call; 0 disables
                // NavigateToSubmissionFailedCommand.
                Set(() => SubmissionFailedCount, ref _submissionFailedCount, value);
            }
        }

        /// <summary>
        /// The _activities for clarification count.
        /// </summary>
        private int _activitiesForClarificationCount;
        /// <summary>
        /// Gets or sets the activities for clarification count.
        /// </summary>
        public int ActivitiesForClarificationCount
        {
            get
            {
                return _activitiesForClarificationCount;
            }
            set
            {
                // Written only when the clarification count call returns a response; otherwise the
                // previous value is kept.
                Set(() => ActivitiesForClarificationCount, ref _activitiesForClarificationCount, value);
            }
        }

        /// <summary>
        /// The _verification certificate count.
        /// </summary>
        private int _verificationCertificateCount;
        /// <summary>
        /// Gets or sets the verification certificate count.
        /// </summary>
        public int VerificationCertificateCount
        {
            get
            {
                return _verificationCertificateCount;
            }
            set
            {
                // Written by GetVerficationPendingCertificateCountAsync; it gates no command and
                // only sets IsPendingSelected when the certificate view is opened.
                Set(() => VerificationCertificateCount, ref _verificationCertificateCount, value);
            }
        }

        /// <summary>
        /// The _context menu.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _contextMenu;
        /// <summary>
        /// Gets the ContextMenu.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ContextMenu
        {
            get
            {
                // Rebuilt on every read and stored in _contextMenu. The view picks up a new list
                // only when PropertyChanged is raised for ContextMenu, as the RaiseCommandChanges
                // overload with a model parameter does.
                return _contextMenu = GetContextMenu();
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="DigitalVerificationDashboardStartViewModel"/> class.
        /// </summary>
        public DigitalVerificationDashboardStartViewModel() : base("Digital Verification Dashboard", "Digital Verification Dashboard", new ResourceIcon("AcceptOptimisedRelieverGeometry"))
        {
            // Starts with an empty header view model bound to the navigation context; no vessel
            // data is loaded until RefreshAsync runs.
            _vesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
        }
        #endregion

        #region Method

        /// <summary>
        /// The refresh async.
        /// </summary>
        /// <param name="parameter">
        /// The parameter.
        /// </param>
        public override async Task RefreshAsync(object parameter)
        {
            // DashboardSideView works as the first-load flag. It is null only before the first run
            // and after Cleanup, so the set-up below, including the event subscription, happens
            // once per lifetime.
            if (DashboardSideView == null)
            {
                // The View Setup menu item is built before any rows load, so GetContextMenu can
                // offer it as soon as a qualifying row is selected.
                InitialiseViewSetupMenuItem();
                DashboardSideView = new DashboardSideViewModel(NavigationContext, string.Empty, null, string.Empty);

                if (IsVesselView)
                {
                    // When the module has no vessel or a blank VesselId, the header lookup is
                    // skipped, SelectedVessel stays null and the counts are requested with no
                    // scope.
                    if (VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                    {
                        await GetVesselHeaderDetailAsync(VMService.ModuleService.VesselDetails.VesselId);
                    }
                }
                else
                {
                    // Outside vessel view the initial scope is a Responsibilities item with no
                    // identifier; assigning it fills _request before the detail load reads it.
                    SelectedVessel = new UserMenuItem
                    {
                        UserMenuItemType = UserMenuItemType.Responsibilities,
                        DisplayText = "Responsibilities",
                    };
                    // Awaited, so the detail rows finish loading before the counts are requested.
                    await FillIdentityDetailsAsync();
                }

                // Counts are built from SelectedVessel, so they are fetched only after the scope
                // has been set in either branch.
                await GetCountsAsync();
                // Re-evaluates the count-gated commands now that the first counts are in place.
                RaiseCommandChanges();

                // Subscribed only on the first run; later RefreshAsync calls repeat this handler's
                // logic inline instead of subscribing again.
                DashboardSideView.ApplyFilterAction += async () =>
                {
                    if (DashboardSideView != null)
                    {
                        // Nothing happens unless the side view has a selected Vessels entry. A
                        // vessel picked in VesselLookup then takes priority over that entry.
                        if (DashboardSideView.Vessels != null && DashboardSideView.Vessels.SelectedItem != null && DashboardSideView.Vessels.SelectedItem.Entity != null)
                        {
                            if (DashboardSideView.VesselLookup.SelectedItem != null)
                            {
                                // Example: a vessel named Alpha with accounting company 12 is
                                // shown as "Alpha - 12"; its VesselId becomes the identifier and
                                // the type is Vessel.
                                SelectedVessel = new UserMenuItem
                                {
                                    DisplayText = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + DashboardSideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                                    Identifier = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselId,
                                    UserMenuItemType = UserMenuItemType.Vessel
                                };

                                // The scope is assigned before this call because both the count
                                // requests and _request are built from SelectedVessel.
                                await GetCountsAsync();

                                // A single-vessel scope skips the identity list and loads the rows
                                // directly from _request.
                                FillIdentityDetails();
                            }
                            else
                            {
                                // The selected menu entry itself becomes the scope, keeping its
                                // own type and identifier.
                                SelectedVessel = DashboardSideView.Vessels.SelectedItem.Entity;

                                await GetCountsAsync();

                                // These five scope types group vessels under identities. For them
                                // the identity list loads first and the first identity's rows
                                // follow through the SelectedIdentity setter; every other type
                                // loads rows straight from _request.
                                if (DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.OfficeVessels
                                    || DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.ManagementMyFleetTeamMember
                                    || DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.OfficeMyFleetTeamMember
                                    || DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.ClientTeamMember
                                    || DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.ManagementVessels)
                                {
                                    await FillAllIdentityDetails();
                                }
                                else
                                {
                                    FillIdentityDetails();
                                }
                            }

                        }
                    }
                };
            }
            else
            {
                // Re-reads the side view's current selection with the same precedence and
                // branching as the ApplyFilterAction handler; without a selected Vessels entry a
                // refresh changes nothing.
                if (DashboardSideView.Vessels != null && DashboardSideView.Vessels.SelectedItem != null && DashboardSideView.Vessels.SelectedItem.Entity != null)
                {
                    if (DashboardSideView.VesselLookup.SelectedItem != null)
                    {
                        SelectedVessel = new UserMenuItem
                        {
                            DisplayText = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + DashboardSideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                            Identifier = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselId,
                            UserMenuItemType = UserMenuItemType.Vessel
                        };

                        await GetCountsAsync();

                        FillIdentityDetails();
                    }
                    else
                    {
                        SelectedVessel = DashboardSideView.Vessels.SelectedItem.Entity;

                        await GetCountsAsync();

                        if (DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.OfficeVessels
                            || DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.ManagementMyFleetTeamMember
                            || DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.OfficeMyFleetTeamMember
                            || DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.ClientTeamMember
                            || DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.ManagementVessels)
                        {
                            await FillAllIdentityDetails();
                        }
                        else
                        {
                            FillIdentityDetails();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The get counts async.
        /// </summary>
        private async Task GetCountsAsync()
        {
            // Paired with RemoveIsBusy in finally, so the pair stays balanced whether the requests
            // finish, are cancelled or throw.
            AddIsBusy();

            try
            {
                // The current token is released and a new one obtained before the batch, and that
                // one token is shared by all three count requests.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                // The three requests run concurrently. Each catches its own cancellation and
                // writes only its own count properties, so one cancelled request does not stop the
                // others from updating.
                await Task.WhenAll
                    (
                        GetDigitalVerificationOfficeHeaderCount(token),
                        GetActivitiesForClarificationCountAsync(token),
                        GetVerficationPendingCertificateCountAsync(token)
                    );
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The get vezification pending certificate count async.
        /// </summary>
        /// <param name="token">
        /// The token.
        /// </param>
        private async Task GetVerficationPendingCertificateCountAsync(CancellationToken token)
        {
            // Scope rules: with no SelectedVessel the menu type is null. The identifier is then
            // sent either as vesId or as identifier, depending on whether the menu type is blank.
            var request = new DigitalVerificationPendingCertificateReq();
            request.menuType = this.SelectedVessel != null ? GetVesselMenuType(this.SelectedVessel.UserMenuItemType) : null;
            // Example: with Identifier "V1", a blank menu type gives vesId "V1" and identifier
            // null; a non-blank menu type gives vesId null and identifier "V1". A blank Identifier
            // always ends up in identifier.
            request.vesId = string.IsNullOrWhiteSpace(request.menuType) ? SelectedVessel?.Identifier : null;
            request.identifier = string.IsNullOrWhiteSpace(request.vesId) ? SelectedVessel?.Identifier : null;
            // Stays 0 when the call is cancelled, so a cancelled request resets the certificate
            // count to 0.
            var response = 0;

            try
            {
                response = await VMService.DataService.VoyageCoreAPI.GetDigitalVerificationPendingCertificateCount(request, token);

            }
            catch (OperationCanceledException)
            {
            }

            this.VerificationCertificateCount = response;
        }

        /// <summary>
        /// The raise command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Each command field stays null until its property is first read, so only commands
            // already created are notified. The history and digital-verification-tab commands have
            // no predicate and are not listed.
            if (_awaitingReviewCommand != null)
            {
                this._awaitingReviewCommand.RaiseCanExecuteChanged();
            }

            if (_awaitingReviewActionCommand != null)
            {
                this._awaitingReviewActionCommand.RaiseCanExecuteChanged();
            }

            if (_awaitingReviewVesselCommand != null)
            {
                this._awaitingReviewVesselCommand.RaiseCanExecuteChanged();
            }

            if (_refreshCommand != null)
            {
                this._refreshCommand.RaiseCanExecuteChanged();
            }

            if (_navigateToPendingToSubmitCommand != null)
            {
                this._navigateToPendingToSubmitCommand.RaiseCanExecuteChanged();
            }

            if (_navigateToSubmissionFailedCommand != null)
            {
                this._navigateToSubmissionFailedCommand.RaiseCanExecuteChanged();
            }

            if (_navigateToPendingToSubmitVesselCommand != null)
            {
                this._navigateToPendingToSubmitVesselCommand.RaiseCanExecuteChanged();
            }

            if (_navigateToPendingToSubmitOfficeCommand != null)
            {
                this._navigateToPendingToSubmitOfficeCommand.RaiseCanExecuteChanged();
            }

            if (_navigateToActivitiesForClarificationCommand != null)
            {
                this._navigateToActivitiesForClarificationCommand.RaiseCanExecuteChanged();
            }

            if (_navigateToVerificationCertificateCommand != null)
            {
                this._navigateToVerificationCertificateCommand.RaiseCanExecuteChanged();
            }

            if (this._viewSetupCommmand != null)
            {
                this._viewSetupCommmand.RaiseCanExecuteChanged();
            }

            // Base notification runs after this class's commands, so any commands the base class
            // holds are refreshed last.
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The refresh page details.
        /// </summary>
        private void RefreshPageDetails()
        {
            // Starts the refresh and returns at once; the task is kept only in a local and is not
            // awaited.
            var refreshTask = RefreshAsync(null);
        }

        /// <summary>
        /// The can refresh page details.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanRefreshPageDetails()
        {
            // False before the first RefreshAsync and again after Cleanup, both times the side
            // view is null.
            return DashboardSideView != null;
        }

        /// <summary>
        /// The get vessel header detail async.
        /// </summary>
        /// <param name="vesselId">
        /// The vessel id.
        /// </param>
        private async Task GetVesselHeaderDetailAsync(string vesselId)
        {
            VesselPreview vesselDetail = null;

            // Same release-then-obtain token sequence as GetCountsAsync, run just before the
            // header lookup.
            ReleaseCurrentCancelationToken();
            var cancelToken = GetCurrentCancellationToken();

            try
            {
                // A cancelled call leaves vesselDetail null; the scope is still assigned below,
                // but with a null display text.
                vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }

            // The identifier comes from the module's vessel details rather than from the vesselId
            // argument; RefreshAsync passes that same value in. Assigning SelectedVessel also
            // updates _request and refreshes the commands.
            SelectedVessel = new UserMenuItem
            {
                UserMenuItemType = UserMenuItemType.Vessel,
                DisplayText = vesselDetail?.Name,
                Identifier = VMService.ModuleService.VesselDetails?.VesselId
            };
        }

        /// <summary>
        /// The navigate to digital verification tab.
        /// </summary>
        /// <param name="detailResponse">
        /// The detail response.
        /// </param>
        private void NavigateToDigitalVerificationTab(DigitalVerificationDashboardDetailResponseViewModel detailResponse)
        {
            if (detailResponse != null && !string.IsNullOrWhiteSpace(detailResponse.VesselId))
            {
                // The navigation task is kept in a local and not awaited, so the command returns
                // straight away.
                var navigationTask = GetVesselHeaderDetail(detailResponse.VesselId);
            }
        }


        /// <summary>
        /// Navigates to the voyage reporting start with digital verification selected.
        /// </summary>
        /// <param name="vesselId">
        /// The vessel id.
        /// </param>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The preview carries only the vessel id, and IsDigitalVerificationSelected is passed
            // through to NavigateStart along with it.
            VoyageListParameter parameter = new VoyageListParameter
            {
                VesselId = vesselId,
                VesselDetail = new VesselPreview { Id = vesselId },
                IsDigitalVerificationSelected = true
            };

            VMService.ModuleNavigationService.VoyageReporting.NavigateStart(parameter);
        }

        /// <summary>
        /// The get vessel header detail async.
        /// </summary>
        /// <param name="vesselId">
        /// The vessel id.
        /// </param>
        private async Task GetVesselHeaderDetailasync(string vesselId)
        {
            Common.Model.Marine.VesselDashboard.VesselPreview vesselDetail = null;

            ReleaseCurrentCancelationToken();
            // Uses CreateCurrentCancelationToken, as the detail loads do, whereas GetCountsAsync
            // and GetVesselHeaderDetailAsync use GetCurrentCancellationToken.
            var token = CreateCurrentCancelationToken();
            AddIsBusy();

            try
            {
                // Queries SSMarineAPI, a different service from the VesselServiceCoreAPI used by
                // GetVesselHeaderDetailAsync.
                vesselDetail = await VMService.DataService.SSMarineAPI.GetVesselHeaderDetail(vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A populated header replaces the field only when data arrived and a scope exists;
            // otherwise the field is reset to an empty header.
            if (vesselDetail != null && _selectedVessel != null)
            {
                _vesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
            }
            else
            {
                _vesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// The Fill all identity details.
        /// </summary>
        private async Task FillAllIdentityDetails()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<DigitalVerificationDashboardAllDetailResponse> result = null;

            AddIsBusy();
            try
            {
                // The request is built from SelectedVessel at call time; with no scope it is sent
                // with MenuType and Identifier unset.
                result = await VMService.DataService.SSMarineVoyageReportingAPI.GetDigitalVerificationDashboardAllDetails(FillDashboardAllDetailsRequest(), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The previous identity list is cleaned up and emptied before any new list is
            // assigned, so stale identities never remain on screen.
            if (AllIdentityData == null)
            {
                AllIdentityData = new SpecialisedObservableCollection<DigitalVerificationDashboardAllDetailResponseViewModel>(NavigationContext);
            }
            else
            {
                AllIdentityData.CleanupItems();
                AllIdentityData.Clear();
            }

            // A cancelled call leaves result null and takes the empty branch, the same as an empty
            // result.
            if (result != null && result.Any())
            {
                // A fresh collection replaces the cleared one before the new identities are added.
                AllIdentityData = new SpecialisedObservableCollection<DigitalVerificationDashboardAllDetailResponseViewModel>(NavigationContext);
                AllIdentityData.AddRange(result.Select(x => new DigitalVerificationDashboardAllDetailResponseViewModel(x, NavigationContext)));
                // Assigning the first identity runs the SelectedIdentity setter, which updates the
                // request and loads that identity's vessel details. An empty result clears the
                // selection and the detail rows.
                SelectedIdentity = AllIdentityData.FirstOrDefault();
            }
            else
            {
                SelectedIdentity = null;
                if (SelectedIdentityDetailsData != null)
                {
                    SelectedIdentityDetailsData.CleanupItems();
                    SelectedIdentityDetailsData.Clear();
                }

                // With no identity selected, the SelectedIdentity setter starts no detail load, so
                // command states and header labels are refreshed here directly.
                RaiseCommandChanges();
                IdentityDetailsDisplayName();
            }
        }

        /// <summary>
        /// The fill identity details.
        /// </summary>
        private void FillIdentityDetails()
        {
            // Fire-and-forget wrapper for callers that cannot await, such as the SelectedIdentity
            // setter and the apply-filter handler.
            var fillTask = FillIdentityDetailsAsync();
        }

        /// <summary>
        /// The fill identity details async.
        /// </summary>
        private async Task FillIdentityDetailsAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<DigitalVerificationDashboardDetailResponse> result = null;

            AddIsBusy();
            try
            {
                // Sends _request as it stands, so the SelectedVessel or SelectedIdentity setter
                // must already have filled it.
                result = await VMService.DataService.SSMarineVoyageReportingAPI.GetDigitalVerificationDashboardDetails(_request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // When the result is empty or the call was cancelled, the collection left here, new or
            // cleared, is the final empty list of rows.
            if (SelectedIdentityDetailsData == null)
            {
                SelectedIdentityDetailsData = new SpecialisedObservableCollection<DigitalVerificationDashboardDetailResponseViewModel>(NavigationContext);
            }
            else
            {
                SelectedIdentityDetailsData.CleanupItems();
                SelectedIdentityDetailsData.Clear();
            }

            if (result != null && result.Any())
            {
                // OnSelectedItemChanged is hooked so that picking a row re-evaluates commands such
                // as ViewSetupCommmand, whose predicate reads the selected row.
                SelectedIdentityDetailsData = new SpecialisedObservableCollection<DigitalVerificationDashboardDetailResponseViewModel>(NavigationContext)
                {
                    OnSelectedItemChanged = RaiseCommandChanges,
                };

                SelectedIdentityDetailsData.AddRange(result.Select(x => new DigitalVerificationDashboardDetailResponseViewModel(x, NavigationContext)));
            }

            // Runs for both empty and filled results, refreshing command states and header labels
            // to match the new rows.
            RaiseCommandChanges();
            IdentityDetailsDisplayName();
        }

        /// <summary>
        /// The raise command change.
        /// </summary>
        /// <param name="model">
        /// The model.
        /// </param>
        private void RaiseCommandChanges(DigitalVerificationDashboardDetailResponseViewModel model)
        {
            // Re-evaluates every command, then notifies ContextMenu so the view reads a freshly
            // built list that matches the selected row.
            RaiseCommandChanges();

            RaisePropertyChanged(() => ContextMenu);
        }

        /// <summary>
        /// The identity data details.
        /// </summary>
        private void IdentityDetailsDisplayName()
        {
            // The labels and panel flags follow the side view's current selection. With no
            // selected Vessels entry only DetailsDisplayName changes, to "Office/Fleet", and the
            // other values keep what they had.
            if (DashboardSideView != null && DashboardSideView.Vessels != null && DashboardSideView.Vessels.SelectedItem != null && DashboardSideView.Vessels.SelectedItem.Entity != null)
            {
                // A vessel picked in VesselLookup hides the slide panel and the office column and
                // clears both labels.
                if (DashboardSideView.VesselLookup.SelectedItem != null)
                {
                    IsSlidePanelShow = false;
                    IsOfficeColumnShow = false;
                    DetailsDisplayName = null;
                    DetailsDisplayTitleName = null;

                }
                else if (DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.Responsibilities)
                {
                    // The Responsibilities scope shows no slide panel or office column and uses
                    // fixed OFFICE and VESSELS labels.
                    IsSlidePanelShow = false;
                    IsOfficeColumnShow = false;
                    DetailsDisplayName = "OFFICE";
                    DetailsDisplayTitleName = "VESSELS";
                }
                else if (DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.OfficeVessels
                    || (DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.OfficeMyFleetTeamMember))
                {
                    IsSlidePanelShow = true;
                    // True only for a selected identity whose IdentityId is null. For example, no
                    // identity gives false, and an identity with IdentityId "A" also gives false.
                    IsOfficeColumnShow = SelectedIdentity != null && SelectedIdentity.IdentityId == null;
                    // Falls back to "OFFICE" when no identity is selected; otherwise the
                    // identity's name becomes the title.
                    DetailsDisplayTitleName = SelectedIdentity != null ? SelectedIdentity.IdentityName : "OFFICE";
                    DetailsDisplayName = "OFFICE";
                }
                else if (DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.ClientTeamMember)
                {
                    IsSlidePanelShow = true;
                    // Same rule as the office branch, but the fallback label is "FLEET".
                    IsOfficeColumnShow = SelectedIdentity != null && SelectedIdentity.IdentityId == null;
                    DetailsDisplayTitleName = SelectedIdentity != null ? SelectedIdentity.IdentityName : "FLEET";
                    DetailsDisplayName = "FLEET";
                }
                else if (DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.ManagementVessels)
                {
                    IsSlidePanelShow = true;
                    // ManagementVessels always shows the office column, whatever identity is
                    // selected.
                    IsOfficeColumnShow = true;
                    DetailsDisplayTitleName = "VESSELS";
                    DetailsDisplayName = "CLIENT";
                }
                else if (DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.ManagementMyFleetTeamMember)
                {
                    IsSlidePanelShow = true;
                    // Same identity-driven rule, with "Office/Fleet" as the fallback title.
                    IsOfficeColumnShow = SelectedIdentity != null && SelectedIdentity.IdentityId == null;
                    DetailsDisplayTitleName = SelectedIdentity != null ? SelectedIdentity.IdentityName : "Office/Fleet";
                    DetailsDisplayName = "Office/Fleet";
                }
                else
                {
                    // Any other scope type, such as Vessel chosen from the Vessels list, hides the
                    // panel and column and labels both headers "VESSELS".
                    IsSlidePanelShow = false;
                    IsOfficeColumnShow = false;
                    DetailsDisplayTitleName = "VESSELS";
                    DetailsDisplayName = "VESSELS";
                }
            }
            else
            {
                DetailsDisplayName = "Office/Fleet";
            }

        }

        /// <summary>
        /// The fill dashboard all details request.
        /// </summary>
        /// <returns>
        /// The <see cref="DigitalVerificationDashboardAllDetailRequest"/>.
        /// </returns>
        private DigitalVerificationDashboardAllDetailRequest FillDashboardAllDetailsRequest()
        {
            DigitalVerificationDashboardAllDetailRequest request = new DigitalVerificationDashboardAllDetailRequest();

            // Without a scope the request is sent with MenuType and Identifier unset.
            if (SelectedVessel != null)
            {
                request.MenuType = GetVesselMenuType(SelectedVessel.UserMenuItemType);
                request.Identifier = SelectedVessel.Identifier;
            }

            return request;
        }

        /// <summary>
        /// The get vessel menu type.
        /// </summary>
        /// <param name="type">
        /// The type.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        private string GetVesselMenuType(UserMenuItemType type)
        {
            // Maps the enum to the string the services take. Every request in this class gets its
            // MenuType from here, and a blank result makes the count requests send the identifier
            // as a vessel id instead.
            var stringValue = SharedFunctions.GetSelectedUserMenuType(type);
            return stringValue;
        }

        /// <summary>
        /// The get view action menu.
        /// </summary>
        /// <returns>
        /// The <see cref="MenuItem"/>.
        /// </returns>
        private MenuItem GetViewActionMenu()
        {
            MenuItem parentItem = new MenuItem();

            // History is added only when the user holds this security key's permission; Refresh is
            // always added.
            if (VMService.ModuleService.GetSecurityKey("VoyageReporting", "800FCEBE-5D36-4468-816F-0E9160A82027").Permission)
            {
                parentItem.Items.Add(new MenuItem("History", "History", "RescheduledWorkOrderGeometry", HistoryCommand) { DisplaySize = DisplaySize.IconOnly });
            }

            parentItem.Items.Add(new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshCommand) { DisplaySize = DisplaySize.IconOnly });

            return parentItem;
        }

        /// <summary>
        /// The navigate to verification history.
        /// </summary>
        private void NavigateToVerificationHistory()
        {
            // The history filter runs from midnight one calendar month before today to midnight
            // seven days after today, both with Unspecified kind, and is scoped to the current
            // SelectedVessel.
            VoyageListParameter param = new VoyageListParameter()
            {
                Filter = new VoyageListFilter()
                {
                    StartDateTime = DateTime.SpecifyKind(DateTime.Now.Date.AddMonths(-1), DateTimeKind.Unspecified),
                    EndDateTime = DateTime.SpecifyKind(DateTime.Now.Date.AddDays(7), DateTimeKind.Unspecified),
                    UserMenuItem = this.SelectedVessel
                }
            };
            VMService.ModuleNavigationService.VoyageReporting.NavigateToVerificationHistoryView(this.NavigationContext, param);
        }

        /// <summary>
        /// The get digital verification office header count.
        /// </summary>
        /// <param name="token">
        /// The token.
        /// </param>
        private async Task GetDigitalVerificationOfficeHeaderCount(CancellationToken token)
        {
            DigitalVerificationOfficeHeaderRequest headerRequest = new DigitalVerificationOfficeHeaderRequest();

            // With no scope all three request fields stay unset.
            if (this.SelectedVessel != null)
            {
                headerRequest.MenuType = GetVesselMenuType(this.SelectedVessel.UserMenuItemType);
                // Same split as the other count requests: a blank menu type sends the identifier
                // as VesselId, otherwise as Identifier.
                headerRequest.VesselId = string.IsNullOrWhiteSpace(headerRequest.MenuType) ? this.SelectedVessel.Identifier : null;
                headerRequest.Identifier = string.IsNullOrWhiteSpace(headerRequest.VesselId) ? this.SelectedVessel.Identifier : null;
            }

            DigitalVerificationOfficeHeaderCountResponse result = null;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSMarineVoyageReportingAPI.GetDigitalVerificationOfficeHeaderCount(headerRequest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves result null, which resets all three counts to 0, so their
            // count-gated commands turn off the next time RaiseCommandChanges runs.
            this.AwaitingReviewActionCount = result == null ? 0 : result.AwaitingOfficeReviewCount;
            this.PendingToSubmitCount = result == null ? 0 : result.PendingToSubmitCount;
            this.SubmissionFailedCount = result == null ? 0 : result.SubmissionFailedCount;
        }

        /// <summary>
        ///  The get activities for clarification count async.
        /// </summary>
        private async Task GetActivitiesForClarificationCountAsync(CancellationToken cancellationToken)
        {
            VerificationAwtSignOffResponse response = null;

            AddIsBusy();
            try
            {
                // The request uses the same menu type, vesId and identifier split as the other
                // count requests.
                VerificationAwtSignOffRequest request = new VerificationAwtSignOffRequest()
                {
                    menuType = this.SelectedVessel != null ? GetVesselMenuType(this.SelectedVessel.UserMenuItemType) : null
                };
                request.vesId = string.IsNullOrWhiteSpace(request.menuType) ? this.SelectedVessel?.Identifier : null;
                request.identifier = string.IsNullOrWhiteSpace(request.vesId) ? this.SelectedVessel?.Identifier : null;
                // In vessel view no request is sent, response stays null and
                // ActivitiesForClarificationCount keeps its previous value, which is 0 unless an
                // earlier load set it.
                if (!IsVesselView)
                {
                    response = await VMService.DataService.ClassSocietyIntegration.GetDigitalVerificationRequestedClarificationCount(request, cancellationToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Unlike the other counts, a cancelled or skipped call does not reset this count.
            if (response != null)
            {
                this.ActivitiesForClarificationCount = response.totalRecordCount;
            }
        }

        #region AwaitingReviewCommands

        /// <summary>
        /// The can awaiting review.
        /// </summary>
        /// <param name="id">
        /// The id.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanAwaitingReview(string id)
        {
            // Only the scope is checked here. The permission is checked in AwaitingReview, so a
            // user without it gets an alert instead of a disabled control.
            return SelectedVessel != null;
        }

        /// <summary>
        /// The can awaiting review action.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanAwaitingReviewAction()
        {
            // The permission is evaluated on every can-execute check, alongside the scope and the
            // loaded count.
            return SelectedVessel != null && VMService.ModuleService.GetSecurityKey("VoyageReporting", "3C996A57-8A01-46BD-BD43-7FF311C1EFEF").Permission
                && AwaitingReviewActionCount != 0;
        }

        /// <summary>
        /// The awaiting review.
        /// </summary>
        /// <param name="id">
        /// The id.
        /// </param>
        private void AwaitingReview(string id)
        {
            if (VMService.ModuleService.GetSecurityKey("VoyageReporting", "3C996A57-8A01-46BD-BD43-7FF311C1EFEF").Permission)
            {
                // Keeps the scope's type and display text but takes the identifier from the
                // command parameter.
                VoyageListParameter param = new VoyageListParameter()
                {
                    SelectedVessel = new UserMenuItem
                    {
                        UserMenuItemType = this.SelectedVessel.UserMenuItemType,
                        Identifier = id,
                        DisplayText = SelectedVessel.DisplayText
                    },
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateToAwaitingReviewNavigationView(param);
            }
            else
            {
                this.VMService.DialogService.Alert("You do not have access to the awaiting review tab.");
            }
        }

        /// <summary>
        /// The awaiting review action.
        /// </summary>
        private void AwaitingReviewAction()
        {
            // Sends a copy of the whole current scope, identifier included, unlike AwaitingReview,
            // which takes the identifier from its parameter.
            if (SelectedVessel != null)
            {
                VoyageListParameter param = new VoyageListParameter()
                {
                    SelectedVessel = new UserMenuItem
                    {
                        UserMenuItemType = this.SelectedVessel.UserMenuItemType,
                        Identifier = this.SelectedVessel.Identifier,
                        DisplayText = SelectedVessel.DisplayText
                    },
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateToAwaitingReviewNavigationView(param);
            }
        }

        /// <summary>
        /// The can awaiting review vessel.
        /// </summary>
        /// <param name="model">
        /// The model.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanAwaitingReviewVessel(DigitalVerificationDashboardDetailResponseViewModel model)
        {
            return SelectedVessel != null;
        }

        /// <summary>
        /// The awaiting review vessel.
        /// </summary>
        /// <param name="model">
        /// The model.
        /// </param>
        private void AwaitingReviewVessel(DigitalVerificationDashboardDetailResponseViewModel model)
        {
            if (VMService.ModuleService.GetSecurityKey("VoyageReporting", "3C996A57-8A01-46BD-BD43-7FF311C1EFEF").Permission)
            {
                // With the permission held but no scope or row, nothing happens and no alert is
                // shown.
                if (SelectedVessel != null && model != null)
                {
                    // The row's vessel becomes a Vessel-type scope; no display text is passed.
                    VoyageListParameter param = new VoyageListParameter()
                    {
                        SelectedVessel = new UserMenuItem
                        {
                            UserMenuItemType = UserMenuItemType.Vessel,
                            Identifier = model.VesselId,
                        },
                    };

                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAwaitingReviewNavigationView(param);
                }
            }
            else
            {
                this.VMService.DialogService.Alert("You do not have access to the awaiting review tab.");
            }
        }

        #endregion

        #region PendingToSubmit

        /// <summary>
        /// The can navigate to pending to submit.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanNavigateToPendingToSubmit()
        {
            // Same pattern as AwaitingReviewActionCommand: a scope, the ready-to-submit permission
            // and a non-zero count.
            return SelectedVessel != null && VMService.ModuleService.GetSecurityKey("VoyageReporting", "9F05RENTEVIA8-2458-4FD2-A90A-157C7C7C3173").Permission && PendingToSubmitCount != 0;
        }

        /// <summary>
        /// The navigate to pending to submit.
        /// </summary>
        private void NavigateToPendingToSubmit()
        {
            if (this.SelectedVessel != null)
            {
                // Passes the SelectedVessel instance itself rather than building a new
                // UserMenuItem, as the office and vessel variants do.
                VoyageListParameter param = new VoyageListParameter()
                {
                    SelectedVessel = SelectedVessel,
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationPendingToSubmitView(param);
            }
        }

        /// <summary>
        /// The can navigate to pending to submit office.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanNavigateToPendingToSubmitOffice(string identifier)
        {
            return SelectedVessel != null;
        }

        /// <summary>
        /// The navigate to pending to submit office.
        /// </summary>
        private void NavigateToPendingToSubmitOffice(string identifier)
        {
            // The permission is checked only here, so the control stays enabled and a user without
            // it gets an alert.
            if (VMService.ModuleService.GetSecurityKey("VoyageReporting", "9F05RENTEVIA8-2458-4FD2-A90A-157C7C7C3173").Permission)
            {
                // Keeps the scope's type and display text with the identifier from the parameter,
                // mirroring AwaitingReview.
                VoyageListParameter param = new VoyageListParameter()
                {
                    SelectedVessel = new UserMenuItem
                    {
                        UserMenuItemType = this.SelectedVessel.UserMenuItemType,
                        Identifier = identifier,
                        DisplayText = SelectedVessel.DisplayText
                    },
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationPendingToSubmitView(param);
            }
            else
            {
                this.VMService.DialogService.Alert("You do not have access to the Ready to Submit tab.");
            }
        }

        /// <summary>
        /// The can navigate to pending to submit vessel.
        /// </summary>
        /// <param name="vessel">
        /// The vessel.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanNavigateToPendingToSubmitVessel(DigitalVerificationDashboardDetailResponseViewModel vessel)
        {
            return SelectedVessel != null;
        }

        /// <summary>
        /// The navigate to pending to submit.
        /// </summary>
        /// <param name="vessel">
        /// The vessel.
        /// </param>
        private void NavigateToPendingToSubmitVessel(DigitalVerificationDashboardDetailResponseViewModel vessel)
        {
            if (VMService.ModuleService.GetSecurityKey("VoyageReporting", "9F05RENTEVIA8-2458-4FD2-A90A-157C7C7C3173").Permission)
            {
                // A row with a blank VesselId is ignored without an alert, even when the
                // permission is held.
                if (vessel != null && !string.IsNullOrWhiteSpace(vessel.VesselId))
                {
                    VoyageListParameter param = new VoyageListParameter()
                    {
                        SelectedVessel = new UserMenuItem
                        {
                            UserMenuItemType = UserMenuItemType.Vessel,
                            Identifier = vessel.VesselId
                        },
                    };

                    VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationPendingToSubmitView(param);
                }
            }
            else
            {
                this.VMService.DialogService.Alert("You do not have access to the Ready to Submit tab.");
            }
        }

        #endregion

        #region SubmissionFailed

        /// <summary>
        /// The can navigate to submission failed.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanNavigateToSubmissionFailed()
        {
            // Gated on scope, its permission and a non-zero SubmissionFailedCount.
            return SelectedVessel != null && VMService.ModuleService.GetSecurityKey("VoyageReporting", "AC5B870C-A21D-4214-984A-51EEEA90B14F").Permission && SubmissionFailedCount != 0;
        }

        /// <summary>
        /// The navigate to submission failed.
        /// </summary>
        private void NavigateToSubmissionFailed()
        {
            if (this.SelectedVessel != null)
            {
                VoyageListParameter param = new VoyageListParameter()
                {
                    SelectedVessel = SelectedVessel,
                };

                // Passes the current scope object unchanged, as NavigateToPendingToSubmit does.
                VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationSubmissionFailedView(param);
            }
        }

        #endregion

        #region Accept and Signoff

        /// <summary>
        /// The can navigate to activities for clarification.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanNavigateToActivitiesForClarification()
        {
            // Requires a positive clarification count, which only a non-vessel-view load can
            // supply.
            return SelectedVessel != null && VMService.ModuleService.GetSecurityKey("VoyageReporting", "11375BD2-F8B4-49D0-B96D-51E76A06ACE3").Permission && ActivitiesForClarificationCount > 0;
        }

        /// <summary>
        /// The navigate to activities for clarification.
        /// </summary>
        private void NavigateToActivitiesForClarification()
        {
            // No null check here; the command's predicate already requires a scope before this can
            // run.
            VoyageListParameter param = new VoyageListParameter()
            {
                SelectedVessel = this.SelectedVessel,
            };

            VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationActivitiesForClarificationView(param);
        }

        #endregion

        #region Verification Certificate

        /// <summary>
        /// The can navigate to verification certificate.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanNavigateToVerificationCertificate()
        {
            return SelectedVessel != null && VMService.ModuleService.GetSecurityKey("VoyageReporting", "CA6892B1-5306-4FC1-8F8B-2FB571D42B90").Permission;
        }

        /// <summary>
        /// The navigate to verification certificate.
        /// </summary>
        private void NavigateToVerificationCertificate()
        {
            // IsPendingSelected is true only when pending certificates were counted; for example,
            // a count of 3 gives true and a count of 0 gives false.
            VoyageListParameter param = new VoyageListParameter()
            {
                SelectedVessel = this.SelectedVessel,
                IsPendingSelected = this.VerificationCertificateCount > 0
            };

            VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationVerifierCertificateView(param);
        }
        #endregion

        #region Digital verification setup dialog

        /// <summary>
        /// The can open digital verification setup.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanViewSetup()
        {
            // Same condition GetContextMenu uses to offer the View Setup item, so the menu entry
            // and the command agree.
            return SelectedIdentityDetailsData != null && SelectedIdentityDetailsData.SelectedItem != null && SelectedIdentityDetailsData.SelectedItem.IsDigitalVerificationApplicableForVessel.GetValueOrDefault();
        }

        /// <summary>
        /// Navigate to digitalVerification setup.
        /// </summary>
        private void ViewSetup()
        {
            // Relies on CanViewSetup having confirmed a selected row; that row's vessel id and
            // name become a Vessel-type scope.
            UserMenuItem selectedVessel = new UserMenuItem()
            {
                Identifier = SelectedIdentityDetailsData.SelectedItem.VesselId,
                UserMenuItemType = UserMenuItemType.Vessel,
                DisplayText = SelectedIdentityDetailsData.SelectedItem.VesselName
            };
            VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationSetupDialogView(NavigationContext, selectedVessel, true);
        }

        #endregion

        /// <summary>
        /// The initialise view setup menu item.
        /// </summary>
        private void InitialiseViewSetupMenuItem()
        {
            // Built on the first RefreshAsync and reused by every later GetContextMenu call. It is
            // bound to ViewSetupCommmand, whose predicate checks the same row condition.
            _vesselSetupMenuItem = new MenuItem()
            {
                Label = "View Setup",
                Command = ViewSetupCommmand,
                Icon = new ResourceIcon("ViewGeometry"),
                EllipseSize = 24
            };
        }

        /// <summary>
        /// The get context menu.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> GetContextMenu()
        {
            // A new collection is created on every call, which is why ContextMenu returns a
            // different list each time it is read.
            SpecialisedObservableCollection<MenuItem> items = new SpecialisedObservableCollection<MenuItem>(NavigationContext);

            // An empty list is returned when no row is selected or the row's vessel is not
            // applicable, including when that flag is null.
            if (SelectedIdentityDetailsData == null || SelectedIdentityDetailsData.SelectedItem == null || !(SelectedIdentityDetailsData.SelectedItem.IsDigitalVerificationApplicableForVessel.GetValueOrDefault()))
            {
                return items;
            }

            // Before the first RefreshAsync the item is null and the list stays empty.
            if (_vesselSetupMenuItem != null) items.Add(_vesselSetupMenuItem);

            return items;
        }

        public override void Cleanup()
        {
            #region Model 
            // Backing fields are cleared directly, bypassing the setters, so teardown sends no
            // requests and raises no property notifications.
            if (_dashboardSideView != null)
            {
                _dashboardSideView.Cleanup();
                _dashboardSideView = null;
            }

            if (_selectedVessel != null)
            {
                _selectedVessel = null;
            }

            if (_allIdentityData != null)
            {
                // Both collections are cleaned up before their fields are nulled, so the rows they
                // hold are released along with them.
                _allIdentityData.Cleanup();
                _allIdentityData = null;
            }

            if (_selectedIdentityDetailsData != null)
            {
                _selectedIdentityDetailsData.Cleanup();
                _selectedIdentityDetailsData = null;
            }

            if (_selectedIdentity != null)
            {
                _selectedIdentity = null;
            }

            if (_vesselSetupMenuItem != null)
            {
                _vesselSetupMenuItem.Cleanup();
                _vesselSetupMenuItem = null;
            }
            #endregion

            #region Commands

            // These six command fields are nulled, so a later read of their properties would
            // create new commands; the other command fields are kept.
            _viewSetupCommmand = null;
            _navigateToPendingToSubmitCommand = null;
            _navigateToSubmissionFailedCommand = null;
            _navigateToPendingToSubmitOfficeCommand = null;
            _navigateToPendingToSubmitVesselCommand = null;
            _navigateToVerificationCertificateCommand = null;

            #endregion

            // Base cleanup runs last, after this class has released its own objects.
            base.Cleanup();
        }
        #endregion
    }
}
