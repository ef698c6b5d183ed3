/*
 * Loads every office management-of-change escalation awaiting approval, groups them per vessel
 * into a popup summary with a total count, and opens the review screen for the escalation the user
 * picks. A load starts from the constructor and again on each true message sent to this view
 * model's ID. It clears the shared flat list, then fetches the escalations and the current user at
 * the same time under a new cancellation token, and groups the flat list by VesselId. The flat
 * list feeds both the grouping and ShowAllReviews. The loaded user supplies the role sent when
 * navigating.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public class OfficeMOCEscalationsAwaitingApprovalViewModel : BaseViewModel
    {
        #region Fields
        /// <summary>
        /// Flat list of escalations from the latest load, across all vessels. It is created once
        /// and then cleared and refilled on each reload, never replaced.
        /// </summary>
        private SpecialisedObservableCollection<OfficeEscalationAwaitingApprovalResponseViewModel> _vesselEscalationApproval;
        /// <summary>
        /// Set by ReviewAction just before OpenEscalationView reads it.
        /// </summary>
        private OfficeEscalationAwaitingApprovalResponseViewModel _selectedEscalationApproval;
        private bool _isOpen;

        private string _vesselId;
        /// <summary>
        /// Filled alongside the escalation fetch. If that call is cancelled it keeps its earlier
        /// value, which is null before any successful load.
        /// </summary>
        private User _loginUserDetail;
        #endregion Fields

        #region Properties
        public bool IsOpen
        {
            get { return _isOpen; }
            set { Set(() => IsOpen, ref _isOpen, value); }
        }

        private SpecialisedObservableCollection<OfficeMOCEscalationVesselAwaitingApprovalViewModel> _pendingEscalationSummary;
        public SpecialisedObservableCollection<OfficeMOCEscalationVesselAwaitingApprovalViewModel> PendingEscalationSummary
        {
            get { return _pendingEscalationSummary; }
            set { Set(() => PendingEscalationSummary, ref _pendingEscalationSummary, value); }
        }

        private int _totalReviewsCount;
        public int TotalReviewsCount
        {
            get { return _totalReviewsCount; }
            set { Set(() => TotalReviewsCount, ref _totalReviewsCount, value); }
        }

        private RelayCommand<OfficeEscalationAwaitingApprovalResponseViewModel> _navigatePendingEscalationCommand;
        public RelayCommand<OfficeEscalationAwaitingApprovalResponseViewModel> NavigatePendingEscalationCommand
        {
            get
            {
                // Created lazily on first access. Cleanup nulls the field, so a later access
                // builds a new command.
                return _navigatePendingEscalationCommand ?? (_navigatePendingEscalationCommand = new RelayCommand<OfficeEscalationAwaitingApprovalResponseViewModel>(ReviewAction));
            }
        }

        private RelayCommand<OfficeMOCEscalationVesselAwaitingApprovalViewModel> _showAllReviewsCommand;
        public RelayCommand<OfficeMOCEscalationVesselAwaitingApprovalViewModel> ShowAllReviewsCommand
        {
            get
            {
                return _showAllReviewsCommand ?? (_showAllReviewsCommand = new RelayCommand<OfficeMOCEscalationVesselAwaitingApprovalViewModel>(ShowAllReviews));
            }
        }
        #endregion Properties

        #region Constructor
        public OfficeMOCEscalationsAwaitingApprovalViewModel(INavigationContext context, string vesselId) : base(context)
        {
            // The token is this view model's ID, so only messages sent with that token reach it. A
            // false payload does nothing.
            Messenger.Default.Register<bool>(this, this.ID, RefreshPendingReview);
            _vesselId = vesselId;
            // Runs after _vesselId is assigned.
            OnInitialised();
        }

        public OfficeMOCEscalationsAwaitingApprovalViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (this.IsInDesignMode)
            {
            }
        }
        #endregion Constructor

        #region Methods
        private void RefreshPendingReview(bool shouldRefresh)
        {
            if (shouldRefresh)
            {
                var pendingReview = GetVesselsWithPendingEscalation();
            }
        }

        private void OnInitialised()
        {
            var desc = GetVesselsWithPendingEscalation();
        }

        /// <summary>
        /// Waits for the fetch, then builds one summary entry per VesselId. For example, two
        /// escalations for vessel A and one for vessel B give two entries with ReviewsCount 2 and
        /// 1, and TotalReviewsCount becomes 3.
        /// </summary>
        private async Task GetVesselsWithPendingEscalation()
        {
            await GetAllVesselPendingEscalation();

            if (_vesselEscalationApproval != null && _vesselEscalationApproval.Any())
            {
                var data = _vesselEscalationApproval.GroupBy(pendingReview => pendingReview.VesselId)
                    .Select(pendingReviews => CreateVesselWithPendingReviews(pendingReviews.ToList()))
                    .ToList();

                PendingEscalationSummary = new SpecialisedObservableCollection<OfficeMOCEscalationVesselAwaitingApprovalViewModel>(NavigationContext, data);
            }
            else
            {
                // An empty collection rather than null, so the Sum below gives 0 and bindings see
                // an empty list.
                PendingEscalationSummary = new SpecialisedObservableCollection<OfficeMOCEscalationVesselAwaitingApprovalViewModel>(NavigationContext);
            }

            TotalReviewsCount = PendingEscalationSummary.Sum(vessel => vessel.ReviewsCount);
        }

        private async Task GetCurrentUser(CancellationToken cancellationToken)
        {
            // Busy is added here and removed in finally, so the busy count stays balanced even if
            // the call throws or is cancelled.
            AddIsBusy();
            try
            {
                _loginUserDetail = await this.VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Receives one GroupBy group, and such a group always holds at least one item.
        /// FirstOrDefault therefore returns an element here. The vessel name is taken from that
        /// first item.
        /// </summary>
        private OfficeMOCEscalationVesselAwaitingApprovalViewModel CreateVesselWithPendingReviews(List<OfficeEscalationAwaitingApprovalResponseViewModel> pendingReviews)
        {
            return new OfficeMOCEscalationVesselAwaitingApprovalViewModel(NavigationContext)
            {
                VesselId = pendingReviews.FirstOrDefault().VesselId,
                VesselName = pendingReviews.FirstOrDefault().VesselName,
                ReviewsCount = pendingReviews.Count(),
                Reviews = new SpecialisedObservableCollection<OfficeEscalationAwaitingApprovalResponseViewModel>(NavigationContext, pendingReviews)
            };
        }

        private async Task GetAllVesselPendingEscalation()
        {
            if (_vesselEscalationApproval == null)
            {
                _vesselEscalationApproval = new SpecialisedObservableCollection<OfficeEscalationAwaitingApprovalResponseViewModel>(NavigationContext);
            }

            // Emptying the shared list first keeps a reload from appending to earlier results.
            _vesselEscalationApproval.CleanupItems();
            _vesselEscalationApproval.Clear();

            AddIsBusy();

            // Swaps the current cancellation token for a fresh one, which both fetches below
            // share.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Both fetches run at the same time and WhenAll waits for both. A cancellation
                // from either is caught, so the caller still goes on to rebuild the summary from
                // whatever was added.
                await Task.WhenAll(
                           GetEscalationAwitingApprovalDetail(token),
                           GetCurrentUser(token)
                           );
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetEscalationAwitingApprovalDetail(CancellationToken token)
        {
            AddIsBusy();
            // Stays null when the call is cancelled, and then nothing is added below.
            List<OfficeEscalationAwaitingApprovalResponse> escalationApproval = null;
            try
            {
                escalationApproval = await this.VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCEscalationAwaitingApprovalDetail(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Each response is wrapped in its own view model and appended to the shared flat list.
            if (escalationApproval != null && escalationApproval.Any())
            {
                _vesselEscalationApproval.AddRange(escalationApproval.Select(workOrder => new OfficeEscalationAwaitingApprovalResponseViewModel(workOrder, this.NavigationContext)));
            }

        }

        private UserMenuItem GetGenericVessel()
        {
            UserMenuItem menuItem = null;

            if (IsVesselView)
            {
                menuItem = new UserMenuItem()
                {
                    UserMenuItemType = UserMenuItemType.Vessel,
                    Identifier = _vesselId
                };
            }
            else
            {
                menuItem = new UserMenuItem()
                {
                    UserMenuItemType = UserMenuItemType.Responsibilities,
                    DisplayText = "Responsibilities"
                };
            }

            return menuItem;
        }

        private void ReviewAction(OfficeEscalationAwaitingApprovalResponseViewModel selectedEscalation)
        {
            _selectedEscalationApproval = selectedEscalation;
            OpenEscalationView();
        }

        /// <summary>
        /// Builds a menu item from the chosen escalation's vessel and navigates to the review
        /// screen for its ModId. RoleId is null when the user has not loaded or has no primary
        /// role. ParentId is this view model's ID, the same token RefreshPendingReview listens on.
        /// </summary>
        private void OpenEscalationView()
        {
            IsOpen = false; // Close the popup

            // Get selected vessel
            var menu = new UserMenuItem()
            {
                DisplayText = _selectedEscalationApproval.VesselName,
                Identifier = _selectedEscalationApproval.VesselId
            };

            // Navigation to selected vessel to review screen
            this.VMService.ModuleNavigationService.OfficeManagementOfChange.OfficeManagementOfChangeNavigationReview(this.NavigationContext, new OfficeManagementOfChangeParameter()
            {
                ModId = _selectedEscalationApproval.ModId,
                SelectedVessel = menu,
                RoleId = _loginUserDetail != null && _loginUserDetail.PrimaryRole != null ? _loginUserDetail.PrimaryRole.RoleId : null,
                ParentId = this.ID
            });
        }

        /// <summary>
        /// Expands the chosen vessel with all its reviews and collapses every other vessel. Entries
        /// are matched by VesselId, not by reference.
        /// </summary>
        private void ShowAllReviews(OfficeMOCEscalationVesselAwaitingApprovalViewModel selectedVessel)
        {
            selectedVessel.IsExpanded = true;
            selectedVessel.ShowAllReviews = true;

            PendingEscalationSummary.Where(vessel => vessel.VesselId != selectedVessel.VesselId).ToList()
                .ForEach(vessel =>
                {
                    vessel.IsExpanded = false;
                    vessel.ShowAllReviews = false;
                });

            // Rebuilds the chosen vessel's Reviews from the flat list filtered to its VesselId.
            // The result is a new collection with the same items the grouping gave. If the flat
            // list is empty, the existing Reviews are left as they are.
            if (_vesselEscalationApproval != null && _vesselEscalationApproval.Any())
            {
                selectedVessel.Reviews = new SpecialisedObservableCollection<OfficeEscalationAwaitingApprovalResponseViewModel>(NavigationContext, _vesselEscalationApproval.Where(review => review.VesselId == selectedVessel.VesselId));
            }
        }

        /// <summary>
        /// Drops the commands, cleans up and releases both collections and the selected escalation,
        /// then runs the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            _navigatePendingEscalationCommand = null;
            _showAllReviewsCommand = null;

            if (_vesselEscalationApproval != null)
            {
                _vesselEscalationApproval.Cleanup();
                _vesselEscalationApproval = null;
            }

            if (_pendingEscalationSummary != null)
            {
                _pendingEscalationSummary.Cleanup();
                _pendingEscalationSummary = null;
            }

            if (_selectedEscalationApproval != null)
            {
                _selectedEscalationApproval.Cleanup();
                _selectedEscalationApproval = null;
            }
            base.Cleanup();
        }
        #endregion Methods
    }
}
