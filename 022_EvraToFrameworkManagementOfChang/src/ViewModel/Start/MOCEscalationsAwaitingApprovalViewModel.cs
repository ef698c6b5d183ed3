/*
 * Loads the management-of-change escalations awaiting approval, groups them by vessel into a
 * summary list, and navigates to the change screen for a chosen escalation. Every refresh path
 * runs GetVesselsWithPendingEscalation: construction, a true message sent on this view model's ID,
 * or a RefreshMocEscalationDetails call. That method first refills the flat
 * _vesselEscalationApproval list through GetAllVesselPendingEscalation, then rebuilds
 * PendingEscalationSummary and TotalReviewsCount from it. ShowAllReviews reads the same flat list
 * again to fill one vessel's reviews. Each load brackets its work with paired AddIsBusy and
 * RemoveIsBusy calls.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public class MOCEscalationsAwaitingApprovalViewModel : BaseViewModel
    {
        #region Fields
        /// <summary>
        /// Flat list of every pending escalation across all vessels. It is created once, then
        /// cleared and refilled on each load, and it is the source for both the per-vessel grouping
        /// and ShowAllReviews.
        /// </summary>
        private SpecialisedObservableCollection<EscalationAwaitingApprovalResponseViewModel> _vesselEscalationApproval;
        private EscalationAwaitingApprovalResponseViewModel _selectedEscalationApproval;
        private string _vesselId;
        private User _loginUserDetail;
        private bool _isOpen;
        private SpecialisedObservableCollection<MOCEscalationVesselAwaitingApprovalViewModel> _pendingEscalationSummary;
        private int _totalReviewsCount;
        #endregion
        #region Public Properties
        /// <summary>
        /// ReviewAction sets this to false before navigating, so any view bound to it closes.
        /// </summary>
        public bool IsOpen
        {
            get { return _isOpen; }
            set { base.Set(() => IsOpen, ref _isOpen, value); }
        }
        public SpecialisedObservableCollection<MOCEscalationVesselAwaitingApprovalViewModel> PendingEscalationSummary
        {
            get { return _pendingEscalationSummary; }
            set { base.Set(() => PendingEscalationSummary, ref _pendingEscalationSummary, value); }
        }
        /// <summary>
        /// Sum of ReviewsCount over the vessel groups, so it equals the number of escalations
        /// loaded. For example, three on one vessel and two on another give 5.
        /// </summary>
        public int TotalReviewsCount
        {
            get { return _totalReviewsCount; }
            set { base.Set(() => TotalReviewsCount, ref _totalReviewsCount, value); }
        }
        private RelayCommand<EscalationAwaitingApprovalResponseViewModel> _navigatePendingEscalationCommand;
        public RelayCommand<EscalationAwaitingApprovalResponseViewModel> NavigatePendingEscalationCommand
        {
            get
            {
                // The command is created on first access and cached; Cleanup clears the cached
                // instance.
                return _navigatePendingEscalationCommand ?? (_navigatePendingEscalationCommand = new RelayCommand<EscalationAwaitingApprovalResponseViewModel>(ReviewAction));
            }
        }
        private RelayCommand<MOCEscalationVesselAwaitingApprovalViewModel> _showAllReviewsCommand;
        public RelayCommand<MOCEscalationVesselAwaitingApprovalViewModel> ShowAllReviewsCommand
        {
            get
            {
                return _showAllReviewsCommand ?? (_showAllReviewsCommand = new RelayCommand<MOCEscalationVesselAwaitingApprovalViewModel>(ShowAllReviews));
            }
        }
        public MOCEscalationsAwaitingApprovalViewModel(INavigationContext context, string vesselId) : base(context)
        {
            // Listens for bool messages sent with this view model's ID as token;
            // RefreshPendingReview reloads on true and ignores false.
            Messenger.Default.Register<bool>(this, ID, RefreshPendingReview);
            _vesselId = vesselId;
            // The load is started without awaiting, so the constructor returns before any data has
            // arrived.
            OnInitialised();
        }

        /// <summary>
        /// Design-time constructor that uses a design navigation context; it sets no vessel and
        /// starts no load.
        /// </summary>
        public MOCEscalationsAwaitingApprovalViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion
        #region Methods
        private void RefreshPendingReview(bool shouldRefresh)
        {
            if (shouldRefresh)
            {
                var refreshDataTask = GetVesselsWithPendingEscalation();
            }
        }
        private void OnInitialised()
        {
            var initTask = GetVesselsWithPendingEscalation();
        }
        public void RefreshMocEscalationDetails()
        {
            var refreshEscalationDetailTask = GetVesselsWithPendingEscalation();
        }
        /// <summary>
        /// Awaits the reload of the flat list, then projects it into one summary entry per vessel
        /// and recomputes the total.
        /// </summary>
        private async Task GetVesselsWithPendingEscalation()
        {
            await GetAllVesselPendingEscalation();
            if (_vesselEscalationApproval != null && _vesselEscalationApproval.Any())
            {
                // Groups by VesselId and builds one entry per group. Escalations for vessels A, A,
                // B give two entries: A with ReviewsCount 2 and B with 1.
                var data = _vesselEscalationApproval.GroupBy(pendingReview => pendingReview.VesselId).Select(pendingReviews => CreateVesselWithPendingReviews(pendingReviews.ToList())).ToList();
                PendingEscalationSummary = new SpecialisedObservableCollection<MOCEscalationVesselAwaitingApprovalViewModel>(NavigationContext, data);
            }
            else
            {
                // With nothing loaded, an empty collection is assigned rather than null, so the
                // Sum below yields 0 and bindings still get a list.
                PendingEscalationSummary = new SpecialisedObservableCollection<MOCEscalationVesselAwaitingApprovalViewModel>(NavigationContext);
            }
            TotalReviewsCount = PendingEscalationSummary.Sum(vessel => vessel.ReviewsCount);
        }
        private async Task GetCurrentUser(CancellationToken cancellationToken)
        {
            AddIsBusy();
            try
            {
                // Cancellation is swallowed so a superseded load ends quietly, and the finally
                // block keeps the busy count balanced; other exceptions reach the Task.WhenAll
                // caller.
                _loginUserDetail = await VMService.UserSessionData.GetCurrentUser();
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
        /// Each list comes from a GroupBy group, so it is never empty and FirstOrDefault always
        /// returns an item. The vessel id and name are taken from the first review, and
        /// ReviewsCount is the group size.
        /// </summary>
        private MOCEscalationVesselAwaitingApprovalViewModel CreateVesselWithPendingReviews(List<EscalationAwaitingApprovalResponseViewModel> pendingReviews)
        {
            return new MOCEscalationVesselAwaitingApprovalViewModel(NavigationContext)
            {
                VesselId = pendingReviews.FirstOrDefault().VesselId,
                VesselName = pendingReviews.FirstOrDefault().VesselName,
                ReviewsCount = pendingReviews.Count(),
                Reviews = new SpecialisedObservableCollection<EscalationAwaitingApprovalResponseViewModel>(NavigationContext, pendingReviews),
            };
        }
        private async Task GetAllVesselPendingEscalation()
        {
            if (this._vesselEscalationApproval == null)
            {
                // The collection is created only once and then reused across loads.
                this._vesselEscalationApproval = new SpecialisedObservableCollection<EscalationAwaitingApprovalResponseViewModel>(this.NavigationContext);
            }

            // CleanupItems runs on the old item view models before Clear removes them from the
            // list.
            _vesselEscalationApproval.CleanupItems();
            _vesselEscalationApproval.Clear();

            AddIsBusy();
            // Swaps in a fresh cancellation token, which is passed to both loads below.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // The escalation fetch and the user lookup run concurrently. Cancellation is
                // caught here, and any other failure propagates out of this method.
                await Task.WhenAll(GetEscalationAwitingApprovalDetail(token), GetCurrentUser(token));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        private async Task GetEscalationAwitingApprovalDetail(CancellationToken token)
        {

            AddIsBusy();
            List<EscalationAwaitingApprovalResponse> escalationApproval = null;
            try
            {
                // If the call is cancelled, escalationApproval stays null and nothing is added to
                // the list.
                escalationApproval = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCEscalationAwaitingApprovalDetail(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (escalationApproval != null && escalationApproval.Any())
            {
                // Wraps each response in a view model sharing this NavigationContext and appends
                // it to the list that was cleared earlier.
                _vesselEscalationApproval.AddRange(escalationApproval.Select(workOrder => new EscalationAwaitingApprovalResponseViewModel(workOrder, NavigationContext)));
            }

        }
        /// <summary>
        /// In vessel view this returns a GenericVessel menu item identified by _vesselId; otherwise
        /// it returns a Responsibility item with a fixed display text.
        /// </summary>
        private UserMenuItem GetGenericVessel()
        {
            UserMenuItem genericItem = null;
            if (IsVesselView)
            {
                genericItem = new UserMenuItem { UserMenuItemType = UserMenuItemType.GenericVessel, Identifier = _vesselId };
            }
            else
            {
                genericItem = new UserMenuItem { UserMenuItemType = UserMenuItemType.Responsibility, DisplayText = "Responsibilities" };
            }
            return genericItem;
        }
        private void ReviewAction(EscalationAwaitingApprovalResponseViewModel selectedEscalation)
        {
            // A null selection is ignored and leaves the view open.
            if (selectedEscalation != null)
            {
                IsOpen = false;
                _selectedEscalationApproval = selectedEscalation;
                // The navigation target receives the vessel id and name, the escalation's ModId,
                // and a list of the key values of seven MOCStatus members.
                Dictionary<string, object> navigationParameters = new Dictionary<string, object>
                {
                    {
                        "VesselId", selectedEscalation.VesselId
                    },
                    {
                        "VesselName", selectedEscalation.VesselName
                    },
                    {
                        "ModId", selectedEscalation.ModId
                    },
                    {
                        "MocStatusIds",new List<string> {
                            EnumsHelper.GetKeyValue(MOCStatus.Submitted),
                            EnumsHelper.GetKeyValue(MOCStatus.Approved),
                            EnumsHelper.GetKeyValue(MOCStatus.RejectionApproved),
                            EnumsHelper.GetKeyValue(MOCStatus.EscalationProgress),
                            EnumsHelper.GetKeyValue(MOCStatus.EscalationLevelCrossedProgress),
                            EnumsHelper.GetKeyValue(MOCStatus.EscalationForLevelCrossedApproved),
                            EnumsHelper.GetKeyValue(MOCStatus.EscalationForLevelCrossedRejected)
                        }
                    }
                };
                VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationMOC(navigationParameters);
            }
        }
        /// <summary>
        /// Expands the chosen vessel and collapses every other vessel, matching by VesselId. It
        /// then replaces the chosen vessel's Reviews with all of its escalations from the flat
        /// list. If the flat list is empty, the existing Reviews are kept.
        /// </summary>
        private void ShowAllReviews(MOCEscalationVesselAwaitingApprovalViewModel selectedVessel)
        {
            selectedVessel.IsExpanded = true;
            selectedVessel.ShowAllReviews = true;
            PendingEscalationSummary.Where(vessel => vessel.VesselId != selectedVessel.VesselId).ToList().ForEach(vessel =>
            {
                vessel.IsExpanded = false;
                vessel.ShowAllReviews = false;
            });
            if (_vesselEscalationApproval != null && _vesselEscalationApproval.Any())
            {
                selectedVessel.Reviews = new SpecialisedObservableCollection<EscalationAwaitingApprovalResponseViewModel>(NavigationContext, _vesselEscalationApproval.Where(review => review.VesselId == selectedVessel.VesselId));
            }
        }
        #endregion
        /// <summary>
        /// Drops the cached commands, then cleans up and releases each owned collection and the
        /// selected escalation. The fields are set directly, so no property change notifications
        /// are raised.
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
    }
}
