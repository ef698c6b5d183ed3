/*
 * Shows the approvers of one crew team together with a vessel header, for the team id and vessel
 * given in the navigation parameter. RefreshAsync replaces the cancellation token, then runs the
 * approver load and the header refresh side by side and awaits both. The heading text and approver
 * list are built from the service response; a missing or empty response gives the plain "Details"
 * heading and no list. NavigateVesselCommand opens the vessel listing item once the header holds a
 * vessel name and id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public class ViewTeamResponsibilityDialogModel : BaseNavigationViewModel
    {
        #region Private Variable
        private string _vesselId;
        private string _cthId;
        private Framework.Common.ViewModel.SpecialisedObservableCollection<Framework.Common.Module.ViewModelBase.OnboardCrewing.TeamApproverDetailResponseViewModel> teamApproverList;
        private string _assignedTeamName;
        private Framework.Common.Module.ViewModel.Marine.VesselHeaderDetailViewModel _vesselHeaderDetail;
        /// <summary>
        /// Taken from the start parameter on each refresh.
        /// </summary>
        private bool _isWorkAndRestRoleColumnVisible;
        private GalaSoft.MvvmLight.Command.RelayCommand _navigateVesselCommand;

        #endregion

        #region Public Properties
        public Framework.Common.ViewModel.SpecialisedObservableCollection<Framework.Common.Module.ViewModelBase.OnboardCrewing.TeamApproverDetailResponseViewModel> TeamApproverList
        {
            get { return teamApproverList; }
            set { Set(() => TeamApproverList, ref teamApproverList, value); }
        }

        public string AssignedTeamName
        {
            get { return _assignedTeamName; }
            set { Set(() => AssignedTeamName, ref _assignedTeamName, value); }
        }

        public Framework.Common.Module.ViewModel.Marine.VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public bool IsWorkAndRestRoleColumnVisible
        {
            get { return _isWorkAndRestRoleColumnVisible; }
            set { Set(() => IsWorkAndRestRoleColumnVisible, ref _isWorkAndRestRoleColumnVisible, value); }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand NavigateVesselCommand
        {
            get
            {
                // Created lazily with no CanExecute, so NavigateVessel itself ignores clicks until
                // the header detail is loaded.
                return _navigateVesselCommand ?? (_navigateVesselCommand = new GalaSoft.MvvmLight.Command.RelayCommand(NavigateVessel));
            }
        }

        #endregion

        #region Constructor
        public ViewTeamResponsibilityDialogModel() : base("View Responsibility", "View Responsibility", null)
        {

        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Both loads start before either is awaited, and each adds and removes its own busy count.
        /// The new token goes only to the approver load; the header refresh does not take it.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            var _param = parameter as OnboardCrewingStartParameter;
            _cthId = _param.SelectedId;
            _vesselId = _param.VesselId;
            IsWorkAndRestRoleColumnVisible = _param.IsWorkAndRestRoleColumnVisible;

            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            await Task.WhenAll(
                GetTeamApproverDetail(cancelToken),
                SetHeaderDetailsAsync(_vesselId)
                );
        }
        #endregion

        #region Private Method
        private void NavigateVessel()
        {
            // Navigates only when the loaded header has both a name and an id; otherwise the
            // command does nothing.
            if (VesselHeaderDetail?.VesselDetail != null && !string.IsNullOrWhiteSpace(VesselHeaderDetail.VesselDetail.Name) && !string.IsNullOrWhiteSpace(VesselHeaderDetail.VesselDetail.Id))
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(VesselHeaderDetail.VesselDetail.Id);
        }

        private async Task SetHeaderDetailsAsync(string vesselId)
        {
            //In case of navigation , if viewmodel is already set then reuse
            if (VesselHeaderDetail == null)
                VesselHeaderDetail = new Framework.Common.Module.ViewModel.Marine.VesselHeaderDetailViewModel(NavigationContext, ID);

            // The vessel id is set before RefreshDetail so a reused header loads the current
            // vessel.
            VesselHeaderDetail.VesselId = vesselId;

            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// An empty team id skips the service call and leaves detail null, as cancellation does;
        /// SetApproverDetails then resets the heading and clears the list.
        /// </summary>
        private async Task GetTeamApproverDetail(System.Threading.CancellationToken cancelToken)
        {

            AddIsBusy();
            IEnumerable<TeamApproverDetailResponse> detail = null;
            var request = new VesselCrewTeamHierarchyRequest()
            {
                CthId = _cthId,
                VesselId = _vesselId
            };
            try
            {
                if (!String.IsNullOrWhiteSpace(_cthId))
                {
                    detail = await VMService.DataService.VesselOnboardCrewService.GetTeamApproverDetail(request, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            SetApproverDetails(detail);
        }

        private void SetApproverDetails(IEnumerable<TeamApproverDetailResponse> detail)
        {
            // The heading uses the first row's team name; a team named "Deck" gives "Deck
            // Details".
            AssignedTeamName = detail != null && detail.Any() ? detail.FirstOrDefault().AssignedTeamName + " Details" : "Details";
            if (detail != null && detail.Any())
            {
                // A new collection is built on each load rather than updating the old one, and
                // every row is tagged with the vessel id.
                TeamApproverList = new Framework.Common.ViewModel.SpecialisedObservableCollection<Framework.Common.Module.ViewModelBase.OnboardCrewing.TeamApproverDetailResponseViewModel>(NavigationContext);
                TeamApproverList.AddRange(detail.Select(x => new Framework.Common.Module.ViewModelBase.OnboardCrewing.TeamApproverDetailResponseViewModel(x, NavigationContext) { VesselId = _vesselId }));
            }
            else
                TeamApproverList = null;
        }
        #endregion
        /// <summary>
        /// Cleans up the row view models before dropping the list, then lets the base clean up.
        /// </summary>
        public override void Cleanup()
        {
            if (TeamApproverList != null)
            {
                TeamApproverList.Cleanup();
                TeamApproverList = null;
            }
            base.Cleanup();
        }
    }
}
