/*
 * Drives a popup listing vessels that have drill or campaign reschedules awaiting approval.
 * Constructing it with a vessel starts InitialseReviewSummary, which fills ReviewSummary with one
 * entry per vessel returned by the pending-count service and sets TotalPendingCount.
 * CollapseOtherReviewsCommand collapses the other vessel entries and, for an entry not yet
 * expanded, loads its pending reschedules. ApproveCommand closes the popup and opens the approver
 * reschedule dialog for one of them. The summary load and the detail fetch replace the same
 * current cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel
{
    public class DrillDownPendingViewModel : BaseViewModel
    {
        #region member fields

        private UserMenuItem _selectedVessel;
        private int _totalPendingCount;
        /// <summary>
        /// Holds one entry per vessel; the collection is created once and refilled in place by
        /// InitialseReviewSummary.
        /// </summary>
        private SpecialisedObservableCollection<DrillPendingVesselViewModel> _reviewSummary;
        private bool _isOpen;

        #endregion

        #region properties
        public int TotalPendingCount
        {
            get { return _totalPendingCount; }
            set { Set(() => TotalPendingCount, ref _totalPendingCount, value); }
        }

        public SpecialisedObservableCollection<DrillPendingVesselViewModel> ReviewSummary
        {
            get { return _reviewSummary; }
            set { Set(() => ReviewSummary, ref _reviewSummary, value); }
        }

        public bool IsOpen
        {
            get { return _isOpen; }
            set { Set(() => IsOpen, ref _isOpen, value); }
        }

        #endregion

        #region ui command properties

        private RelayCommand<RescheduleDCDetailForApproval> _approveCommand;
        public RelayCommand<RescheduleDCDetailForApproval> ApproveCommand
        {
            get { return _approveCommand ?? (_approveCommand = new RelayCommand<RescheduleDCDetailForApproval>(ApproveAction)); }
        }

        private RelayCommand<DrillPendingVesselViewModel> _collapseOtherReviewsCommand;

        public RelayCommand<DrillPendingVesselViewModel> CollapseOtherReviewsCommand
        {
            get { return _collapseOtherReviewsCommand ?? (_collapseOtherReviewsCommand = new RelayCommand<DrillPendingVesselViewModel>(CollapseOtherReviews)); }
        }

        #endregion

        #region ctors

        /// <summary>
        /// OnInitialised starts the load without awaiting it, so the constructor returns before
        /// ReviewSummary is filled; a null vessel skips the load and leaves ReviewSummary null.
        /// </summary>
        public DrillDownPendingViewModel(INavigationContext context, UserMenuItem selectedVessel) : base(context)
        {
            _selectedVessel = selectedVessel;
            OnInitialised();
        }

        /// <summary>
        /// Designer-only constructor: outside design mode ReviewSummary stays null.
        /// </summary>
        public DrillDownPendingViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                ReviewSummary = new SpecialisedObservableCollection<DrillPendingVesselViewModel>(NavigationContext.DesignContext());
                ReviewSummary.Add(new DrillPendingVesselViewModel(NavigationContext.DesignContext())
                {
                    VesselName = "Queen Sapphire",
                    ReviewsCount = 1,
                    IsExpanded = true,
                });
                TotalPendingCount = 1;
            }
        }

        #endregion

        #region supporting methods

        private void OnInitialised()
        {
            if (_selectedVessel != null)
            {
                InitialseReviewSummary(_selectedVessel);
            }
        }

        public async Task InitialseReviewSummary(UserMenuItem selectedVessel)
        {
            // The collection is created only on the first load; later loads call Cleanup on the
            // same instance before refilling it.
            if (_reviewSummary == null)
            {
                ReviewSummary = new SpecialisedObservableCollection<DrillPendingVesselViewModel>(NavigationContext);
            }
            ReviewSummary.Cleanup();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<Lookup> result = null;
            AddIsBusy();
            // A canceled request leaves result null, so no entries are added.
            try { result = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetVesPendingRescApprovalCount(selectedVessel, token); }
            catch (OperationCanceledException) { /*ignore*/ }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                foreach (Lookup vessel in result)
                {
                    // Description carries the count as text: "3" becomes ReviewsCount 3 and a null
                    // Description becomes 0, while non-numeric text or a value above 32767 makes
                    // Convert.ToInt16 throw.
                    ReviewSummary.Add(new DrillPendingVesselViewModel(NavigationContext)
                    {
                        VesselId = vessel.Identifier,
                        VesselName = vessel.LongDescription,
                        ReviewsCount = Convert.ToInt16(vessel.Description),
                    });
                }
            }

            // The total is taken from the collection's ItemsCount, a count of vessel entries, not
            // a sum of their ReviewsCount.
            TotalPendingCount = ReviewSummary.ItemsCount;
        }

        private void ApproveAction(RescheduleDCDetailForApproval obj)
        {
            // The popup is closed before navigating; this view model's ID goes to the dialog as
            // ParentId, and the approval item itself travels as SharedObject.
            IsOpen = false;
            VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateToApproverRescheduleDialog(NavigationContext,new DrillsAndCampaignsParameter
            {
                ParentId = ID,
                SharedObject = obj,
                VdcId = obj.VdcId,
            });
        }

        private void CollapseOtherReviews(DrillPendingVesselViewModel selectedVessel)
        {
            if (selectedVessel != null)
            {
                // Entries that share the selected VesselId, including the selected one, keep their
                // IsExpanded state.
                ReviewSummary.Where(vessel => vessel.VesselId != selectedVessel.VesselId).ToList().ForEach(vessel => { { vessel.IsExpanded = false; } });

                // Approvals are fetched only when the selected entry has a non-blank id and is
                // still collapsed at this point.
                if (selectedVessel != null && !string.IsNullOrWhiteSpace(selectedVessel.VesselId) && !selectedVessel.IsExpanded)
                {
                    GetPendingApprovals(selectedVessel);
                }
            }
        }

        private async Task GetPendingApprovals(DrillPendingVesselViewModel selectedVessel)
        {

            // Shares the current token with InitialseReviewSummary, so starting a fetch replaces
            // any token the summary load holds.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<RescheduleDCDetailForApproval> result = null;
            AddIsBusy();
            try { result = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetVesPendingRescApprovalDetail(selectedVessel.VesselId, token); }
            catch (OperationCanceledException) { /*ignore*/ }
            finally
            {
                RemoveIsBusy();
            }

            if (selectedVessel != null)
            {
                // The vessel's list is replaced even when the request was canceled; in that case
                // the new collection is built from a null result.
                selectedVessel.ReschedulePending = new SpecialisedObservableCollection<RescheduleDCDetailForApproval>(NavigationContext, result);
            }
        }

        #endregion

        #region cleanup method

        public override void Cleanup()
        {
            if (_reviewSummary != null)
            {
                // The collection is cleaned and dropped, and the command fields are cleared so
                // their getters would build new commands on next access.
                _reviewSummary.Cleanup();
                _reviewSummary = null;
            }

            _collapseOtherReviewsCommand = null;
            _approveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
