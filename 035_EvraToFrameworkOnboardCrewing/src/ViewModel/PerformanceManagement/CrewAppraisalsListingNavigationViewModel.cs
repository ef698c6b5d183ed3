/*
 * Backs a page that lists one crew member's performance appraisals on a vessel and decides which
 * actions the selected appraisal allows. RefreshAsync takes an OnboardCrewingStartParameter and
 * stores the crew, team responsibilities and vessel id. It may then load the ranks excluded from
 * onboard appraisal, and after that it loads the vessel header and the appraisal list
 * concurrently. Selecting a row re-evaluates the edit, view and log commands. Their CanExecute
 * checks combine the team structure flag, team responsibilities, module security keys, login role
 * and the appraisal's status. An "UpdateCrewAppraisalStatus" message reloads the list, and Cleanup
 * unregisters that message and cleans up the child view models.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using AppraisalAttributeLookupCode = EvraTo.Framework.Common.Model.Marine.Common.AppraisalAttributeLookupCode;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    /// <summary>
    /// Exposes crew, vessel header and appraisal rows as bindable properties; each setter goes
    /// through Set, which notifies the view only when the value actually changes.
    /// </summary>
    public class CrewAppraisalsListingNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// When true, edit and view rights come from the team responsibility list; when false, they
        /// come from module security keys instead.
        /// </summary>
        private bool _isCrewTeamsStructureAccessible;
        public bool IsCrewTeamsStructureAccessible
        {
            get { return _isCrewTeamsStructureAccessible; }
            set { Set(() => IsCrewTeamsStructureAccessible, ref _isCrewTeamsStructureAccessible, value); }
        }

        /// <summary>
        /// Team responsibilities from the start parameter; each entry flags appraiser, approver or
        /// sign-off roles and lists the crew (crew id plus set id) or berths (SvlId) it covers.
        /// </summary>
        private List<Contracts.Custom.CrewOBTeamStructure.TeamResponsibilityDetailsResponse> _crewAppraiseeList;
        public List<Contracts.Custom.CrewOBTeamStructure.TeamResponsibilityDetailsResponse> CrewAppraiseeList
        {
            get { return _crewAppraiseeList; }
            set { Set(() => CrewAppraiseeList, ref _crewAppraiseeList, value); }
        }

        /// <summary>
        /// Kept from the last non-null RefreshAsync call and read by RefreshList and the permission
        /// checks, so a refresh with a parameter must happen before those run.
        /// </summary>
        private OnboardCrewingStartParameter _startParameter;
        private bool _isLoginByMaster;
        private string _vesselId;

        /// <summary>
        /// Ranks that cannot be appraised onboard; loaded only in the vessel office user view,
        /// otherwise null, which makes NavigateEditAppraisal skip the rank check.
        /// </summary>
        private List<MarineLookup> _rankNotApplicableForAppraisal;
        public List<MarineLookup> RankNotApplicableForAppraisal
        {
            get { return _rankNotApplicableForAppraisal; }
            set { Set(() => RankNotApplicableForAppraisal, ref _rankNotApplicableForAppraisal, value); }
        }

        /// <summary>
        /// Replaced as a whole on each successful load rather than updated in place.
        /// </summary>
        private SpecialisedObservableCollection<CrewPerformanceAppraisalDetailResponseViewModel> _appraisalDetails;
        public SpecialisedObservableCollection<CrewPerformanceAppraisalDetailResponseViewModel> AppraisalDetails
        {
            get
            {
                return _appraisalDetails;
            }
            set
            {
                Set(() => AppraisalDetails, ref _appraisalDetails, value);
            }
        }

        private CrewPerformanceAppraisalDetailResponseViewModel _selectedAppraisal;
        public CrewPerformanceAppraisalDetailResponseViewModel SelectedAppraisal
        {
            get { return _selectedAppraisal; }
            // A new selection re-raises CanExecuteChanged so bound buttons enable or disable for
            // the chosen row.
            set
            {
                Set(() => SelectedAppraisal, ref _selectedAppraisal, value);
                RaiseCommandChange();
            }
        }

        /// <summary>
        /// Reading each command property creates that command on first access, so this also
        /// instantiates all three commands.
        /// </summary>
        private void RaiseCommandChange()
        {
            if (EditAppraisalCommand != null)
            {
                EditAppraisalCommand.RaiseCanExecuteChanged();
            }
            if (ViewAppraisalFormCommand != null)
            {
                ViewAppraisalFormCommand.RaiseCanExecuteChanged();
            }
            if (AppraisalLogCommand != null)
            {
                AppraisalLogCommand.RaiseCanExecuteChanged();
            }
        }

        private AppraisalCrewDetailResponseViewModel _crewDetails;
        public AppraisalCrewDetailResponseViewModel CrewDetails
        {
            get { return _crewDetails; }
            set { Set(() => CrewDetails, ref _crewDetails, value); }
        }

        private VesselHeaderDetailViewModel _vesselSummaryDetails;
        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set { Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value); }
        }

        private string _crewStatus;
        public string CrewStatus
        {
            get { return _crewStatus; }
            set { Set(() => CrewStatus, ref _crewStatus, value); }
        }

        /// <summary>
        /// Created on first access and cached, so the view and RaiseCommandChange work with the
        /// same instance.
        /// </summary>
        private RelayCommand _editAppraisalCommand;
        public RelayCommand EditAppraisalCommand
        {
            get { return _editAppraisalCommand ?? (_editAppraisalCommand = new RelayCommand(NavigateEditAppraisal, CanNavigateEditAppraisal)); }
        }

        private RelayCommand _appraisalLogCommand;
        public RelayCommand AppraisalLogCommand
        {
            get { return _appraisalLogCommand ?? (_appraisalLogCommand = new RelayCommand(NavigateAppraisalLog, CanNavigateAppraisalLog)); }
        }

        private RelayCommand _viewAppraisalFormCommand;
        public RelayCommand ViewAppraisalFormCommand
        {
            get { return _viewAppraisalFormCommand ?? (_viewAppraisalFormCommand = new RelayCommand(NavigateViewAppraisal, CanNavigateViewAppraisal)); }
        }

        /// <summary>
        /// Registers under the "UpdateCrewAppraisalStatus" token; Cleanup must unregister with the
        /// same token and handler or the messenger keeps calling RefreshList.
        /// </summary>
        public CrewAppraisalsListingNavigationViewModel() : base("No. of Appraisals", "No. of Appraisals", null)
        {
            Messenger.Default.Register<AppraisalCrewDetailResponseViewModel>(this, "UpdateCrewAppraisalStatus", RefreshList);
            AppraisalDetails = new SpecialisedObservableCollection<CrewPerformanceAppraisalDetailResponseViewModel>(NavigationContext);
        }

        /// <summary>
        /// A null parameter leaves all state untouched; otherwise a fresh cancellation token is
        /// created for this refresh and passed to the rank and appraisal loads.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                _startParameter = parameter as OnboardCrewingStartParameter;

                CrewDetails = new AppraisalCrewDetailResponseViewModel(_startParameter.CrewDetails, NavigationContext, false);
                CrewAppraiseeList = _startParameter.TeamCrewResponsibility;
                IsCrewTeamsStructureAccessible = _startParameter.IsCrewStructureApplicable;

                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                _vesselId = _startParameter.VesselId;
                _isLoginByMaster = _startParameter.IsLoginByMaster;
                // SasId 1 shows ONBOARD; any other value shows Signed Off.
                CrewStatus = CrewDetails?.SasId == 1 ? "ONBOARD" : "Signed Off";

                // The rank lookup is awaited before the parallel loads, so it is already set when
                // the list appears and edit is attempted.
                if (IsVesselOfficeUserView)
                    await GetRankDetailNotApplicableForAppraisal(token);
                else
                    RankNotApplicableForAppraisal = null;

                // Header and appraisal list load concurrently; the header load does not take the
                // token.
                await Task.WhenAll(GetVesselHeaderDetails(_startParameter),
                                   GetCrewAppraisalDetails(_startParameter, token));

                // Needed because IsCrewTeamsStructureAccessible, CrewAppraiseeList and CrewDetails
                // changed above without re-raising command state themselves.
                RaiseCommandChange();
            }
        }

        /// <summary>
        /// The message payload is ignored; the list is reloaded for the stored start parameter with
        /// the current token, and the load is started without being awaited.
        /// </summary>
        private void RefreshList(AppraisalCrewDetailResponseViewModel crewDetails)
        {
            var r = GetCrewAppraisalDetails(_startParameter, GetCurrentCancellationToken());
        }

        /// <summary>
        /// The log needs only the crew's set id, so it is available whenever crew details exist,
        /// with or without a selected row.
        /// </summary>
        private bool CanNavigateAppraisalLog()
        {
            return CrewDetails != null;
        }

        private void NavigateAppraisalLog()
        {
            VMService.ModuleNavigationService.OnboardCrewing.NavigateToAppraisalLog(NavigationContext,
                                                                                    new CrewOnboardParameters() { SetId = CrewDetails.SetId, VesselId = _vesselId });
        }
        /// <summary>
        /// Cancellation is swallowed and leaves the previous lookup value in place; the finally
        /// block keeps AddIsBusy and RemoveIsBusy paired.
        /// </summary>
        private async Task GetRankDetailNotApplicableForAppraisal(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                RankNotApplicableForAppraisal = await VMService.DataService.CrewOnboardAPI.GetAppraisalAttributeLookup(AppraisalAttributeLookupCode.RankNotApplicable, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Two routes enable edit. With team structure, a row and team list must exist and
        /// CheckIfCrewCanAddAppraise must grant it. Without team structure, the user needs the edit
        /// security key and a selected row. The row must be Open or Rejected, or else
        /// PendingSignOff, CrewSignLater, CrewRejected or Withdrawn with a master login. Example: a
        /// Withdrawn row without team structure is editable only when _isLoginByMaster is true.
        /// </summary>
        private bool CanNavigateEditAppraisal()
        {
            return ((IsCrewTeamsStructureAccessible &&
                    SelectedAppraisal != null &&
                    CrewAppraiseeList != null &&
                    CheckIfCrewCanAddAppraise(CrewAppraiseeList) == true))
                  || (!IsCrewTeamsStructureAccessible && VMService.ModuleService.GetSecurityKey("OnboardCrewing", "060D0527-CD78-431D-9CCB-515722F77E9D").Permission &&
                  SelectedAppraisal != null &&
                  (SelectedAppraisal.StatusId == CrewAppraisalFormStatus.Open.GetKeyValue() ||
                  SelectedAppraisal.StatusId == CrewAppraisalFormStatus.Rejected.GetKeyValue() ||
                  (SelectedAppraisal.StatusId == CrewAppraisalFormStatus.PendingSignOff.GetKeyValue() ||
                  SelectedAppraisal.StatusId == CrewAppraisalFormStatus.CrewSignLater.GetKeyValue() ||
                  SelectedAppraisal.StatusId == CrewAppraisalFormStatus.CrewRejected.GetKeyValue() ||
                  SelectedAppraisal.StatusId == CrewAppraisalFormStatus.Withdrawn.GetKeyValue()) &&
                  _isLoginByMaster));
        }

        /// <summary>
        /// A team matches when it lists the selected crew id and set id, or the selected berth
        /// SvlId; an empty list returns false. Once a match yields true, the !canAdd guard skips
        /// later teams. A match that yields false still lets later matching teams try.
        /// </summary>
        private bool CheckIfCrewCanAddAppraise(List<Contracts.Custom.CrewOBTeamStructure.TeamResponsibilityDetailsResponse> crewAppraiseeList)
        {
            bool canAdd = false;
            foreach (Contracts.Custom.CrewOBTeamStructure.TeamResponsibilityDetailsResponse crewResponse in crewAppraiseeList)
            {
                if (!canAdd && ((crewResponse.TeamCrewDetail != null &&
                                crewResponse.TeamCrewDetail.Any(x => x.CrewId == SelectedAppraisal.CrewId && x.SetId == SelectedAppraisal.SetId)) ||
                                (crewResponse.TeamBerthDetail != null &&
                                 crewResponse.TeamBerthDetail.Any(x => x.SvlId == SelectedAppraisal.SvlId))))
                {
                    // The logged-in crew member never qualifies. Otherwise the status decides the
                    // role required: DataMigration, Open or Rejected need appraiser;
                    // PendingApproval or SignOffRejected need approver; Approved, PendingSignOff
                    // or Withdrawn need sign-off. Example: a PendingApproval row with a matching
                    // team where IsApprover is true gives true.
                    canAdd = !_startParameter.IsCurrentCrewLoggedIn
                             && ((SelectedAppraisal.StatusId == CrewAppraisalFormStatus.DataMigration.GetKeyValue()
                                   || SelectedAppraisal.StatusId == CrewAppraisalFormStatus.Open.GetKeyValue()
                                   || SelectedAppraisal.StatusId == CrewAppraisalFormStatus.Rejected.GetKeyValue())
                                   && crewResponse.IsAppraiser
                             || (SelectedAppraisal.StatusId == CrewAppraisalFormStatus.PendingApproval.GetKeyValue()
                                   || SelectedAppraisal.StatusId == CrewAppraisalFormStatus.SignOffRejected.GetKeyValue())
                                   && crewResponse.IsApprover
                             || (SelectedAppraisal.StatusId == CrewAppraisalFormStatus.Approved.GetKeyValue()
                                   || SelectedAppraisal.StatusId == CrewAppraisalFormStatus.PendingSignOff.GetKeyValue()
                                   || SelectedAppraisal.StatusId == CrewAppraisalFormStatus.Withdrawn.GetKeyValue())
                                   && crewResponse.IsSignOff);
                }
            }
            return canAdd;
        }

        private void NavigateEditAppraisal()
        {
            // Only a saved appraisal, one with a non-blank CahId on its entity, can be opened for
            // edit.
            if (SelectedAppraisal != null && SelectedAppraisal.Entity != null && !string.IsNullOrWhiteSpace(SelectedAppraisal.Entity.CahId))
            {
                // The rank block compares each lookup Description with the crew's RnkId.
                if (RankNotApplicableForAppraisal != null && RankNotApplicableForAppraisal.Any(x => x.Description == CrewDetails.RnkId))
                {
                    VMService.DialogService.Alert("You cannot Add or Edit appraisal for selected rank on vessel. This can be added in Office");
                }
                else
                {
                    // Writes the selected CahId onto the crew entity before navigating, so the
                    // add/edit view knows which appraisal to open.
                    var crewDetails = CrewDetails.Entity;
                    crewDetails.CurrentAppraisalCahId = SelectedAppraisal.CahId;
                    VMService.ModuleNavigationService.OnboardCrewing.NavigateToAddEditAppraisalView(NavigationContext, _vesselId, crewDetails,
                                                                                                    true, false, false, new OnboardCrewingStartParameter()
                                                                                                    {
                                                                                                        IsCrewStructureApplicable = IsCrewTeamsStructureAccessible,
                                                                                                        TeamCrewResponsibility = CrewAppraiseeList?.Where(team =>
                                                                                                                                (team.IsAppraiser || team.IsApprover || team.IsSignOff)
                                                                                                                                && ((team.TeamCrewDetail != null &&
                                                                                                                                team.TeamCrewDetail.Any(x => x.CrewId == SelectedAppraisal.CrewId && x.SetId == SelectedAppraisal.SetId))
                                                                                                                                || (team.TeamBerthDetail != null &&
                                                                                                                                team.TeamBerthDetail.Any(x => x.SvlId == SelectedAppraisal.SvlId)))).ToList()
                                                                                                    });
                }
            }
        }

        /// <summary>
        /// DataMigration rows are never viewable. With team structure, the logged-in crew member
        /// cannot view. In the vessel office user view, the user must also hold a role in a team
        /// covering the selected crew or berth; outside that view any team user qualifies. Without
        /// team structure only the view security key decides.
        /// </summary>
        private bool CanNavigateViewAppraisal()
        {
            return SelectedAppraisal != null
                   && SelectedAppraisal.StatusId != CrewAppraisalFormStatus.DataMigration.GetKeyValue()
                   && ((IsCrewTeamsStructureAccessible
                       && !(IsVesselOfficeUserView && (CrewAppraiseeList == null || !CrewAppraiseeList.Any(x => (x.IsAppraiser || x.IsApprover || x.IsSignOff)
                                                      && ((x.TeamCrewDetail != null && x.TeamCrewDetail.Any(team =>
                                                           team.CrewId == SelectedAppraisal.CrewId && team.SetId == SelectedAppraisal.SetId))
                                                      || (x.TeamBerthDetail != null && x.TeamBerthDetail.Any(team =>
                                                           team.SvlId == SelectedAppraisal.SvlId))))))
                       && !_startParameter.IsCurrentCrewLoggedIn)
                   || (!IsCrewTeamsStructureAccessible && VMService.ModuleService.GetSecurityKey(
                            "OnboardCrewing", "C2EB8E9F-9514-4D40-B362-7B4F0401ED38").Permission));
        }

        /// <summary>
        /// Opens the same add/edit view as editing, but with the second flag true and no start
        /// parameter, so no team responsibilities are passed.
        /// </summary>
        private void NavigateViewAppraisal()
        {
            if (SelectedAppraisal != null)
            {
                // Like editing, stamps the selected CahId onto the crew entity so the view opens
                // that appraisal.
                var crewDetails = CrewDetails.Entity;
                crewDetails.CurrentAppraisalCahId = SelectedAppraisal.CahId;
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToAddEditAppraisalView(NavigationContext, _vesselId, crewDetails,
                                                                                                true, true, false,
                                                                                                null);
            }
        }

        /// <summary>
        /// The header view model is created once and reused on later refreshes, with only its
        /// vessel id updated before each reload.
        /// </summary>
        private async Task GetVesselHeaderDetails(OnboardCrewingStartParameter startParameter)
        {
            if (VesselSummaryDetails == null)
            {
                VesselSummaryDetails = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselSummaryDetails.VesselId = startParameter?.VesselId;
            AddIsBusy();
            await VesselSummaryDetails.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Appraisals are requested by the crew id and set id from the start parameter's crew
        /// details plus its vessel id.
        /// </summary>
        private async Task GetCrewAppraisalDetails(OnboardCrewingStartParameter startParameter, CancellationToken token)
        {
            var request = new Contracts.Custom.AppraisalManagement.CrewPerformanceAppraisalDetailRequest()
            {
                CrewId = startParameter.CrewDetails.CrewId,
                SetId = startParameter.CrewDetails.SetId,
                VesselId = startParameter.VesselId
            };

            List<Contracts.Custom.AppraisalManagement.CrewPerformanceAppraisalDetailResponse> appraisallist = null;

            AddIsBusy();
            try
            {
                appraisallist = await VMService.DataService.VesselOnboardCrewService.GetCrewPerformanceAppraisalDetail(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            { RemoveIsBusy(); }

            // A failed result leaves the previous list in place, so a cancelled reload
            // never clears the rows already shown.
            if (appraisallist != null)
            {
                // The selection is cleared before the rows are replaced, which also re-raises
                // command state so nothing stays enabled for a row that is gone.
                SelectedAppraisal = null;
                AppraisalDetails = new SpecialisedObservableCollection<CrewPerformanceAppraisalDetailResponseViewModel>(NavigationContext,
                    appraisallist.Select(x => new CrewPerformanceAppraisalDetailResponseViewModel(x, NavigationContext, false)));
            }
        }

        /// <summary>
        /// Unregisters first so a late status message no longer triggers RefreshList on this
        /// instance. Then it cleans up and clears each child view model; clearing SelectedAppraisal
        /// also re-raises command state.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<AppraisalCrewDetailResponseViewModel>(this, "UpdateCrewAppraisalStatus", RefreshList);

            if (AppraisalDetails != null)
            {
                AppraisalDetails.Cleanup();
                AppraisalDetails = null;
            }

            if (SelectedAppraisal != null)
            {
                SelectedAppraisal.Cleanup();
                SelectedAppraisal = null;
            }

            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
        }
    }
}
