/*
 * Loads and shows the escalation, status-tracker and approval data of one management-of-change
 * record on the approvals tab. Refresh stores the incoming record, replaces the cancellation token
 * and starts three independent loaders that share that token, each fetching one part from the
 * vessel MOC service by the record's ModId. The status tracker loader builds a final-approval
 * summary and a closing summary, the escalation loader fills a list and its visibility flag, and
 * the approval loader fills the approval detail, its checklist and the IsApproved flag. Cleanup
 * tears down every child view model those loaders created.
 */
namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.EscalationAndApproval
{
    #region Using Directives.
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Telerik.Windows.Controls;
    using EvraTo.Contracts.Custom.ManagementOfChange;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
    using static EvraTo.Framework.ManagementOfChange.ViewModel.Data.Enumeration;
    using EvraTo.Framework.Common.Module.Patterns;
    using System.Windows;

    #endregion
#pragma warning disable CS8618, CS0108

    public class BrowseEscalationAndApprovalTabViewModel : TabItemViewModel<ManagementOfChangeDetailResponseViewModel>
    {
        #region "Variables"

        /// <summary>
        /// Taken from the selected vessel's DisplayText in Refresh and stamped on each escalation
        /// item when the list is built.
        /// </summary>
        private string _vesselName;
        private ManagementOfChangeDetailResponseViewModel _mocParameter;
        /// <summary>
        /// Summary of the first Close entry in the status tracker; null when the tracker has none.
        /// </summary>
        private Stats _changeDetail;
        private SpecialisedObservableCollection<MOCTaskEscalationViewModel> _escalteDetails;
        private MOCApprovalDetailViewModel _mocApprovalDetail;
        private SpecialisedObservableCollection<MocCheckListDetailViewModel> _checkList;
        private bool _isApproved = false;
        string _reason;
        /// <summary>
        /// True only when the last escalation load returned at least one item.
        /// </summary>
        private bool _isEscalationVisible;
        /// <summary>
        /// Summary of the last AccountInApproval entry in the status tracker.
        /// </summary>
        private Stats _finalApprovalDetails;

        #endregion
        #region "Property"

        public ManagementOfChangeDetailResponseViewModel MocParameter
        {
            get => _mocParameter;
            set => Set(() => MocParameter, ref _mocParameter, value);
        }
        public Stats ChangeDetail
        {
            get => _changeDetail;
            set => Set(() => ChangeDetail, ref _changeDetail, value);
        }
        public SpecialisedObservableCollection<MOCTaskEscalationViewModel> EscalateDetails
        {
            get => _escalteDetails;
            set => Set(() => EscalateDetails, ref _escalteDetails, value);
        }
        public MOCApprovalDetailViewModel MOCApprovalDetail
        {
            get => _mocApprovalDetail;
            set => Set(() => MOCApprovalDetail, ref _mocApprovalDetail, value);
        }
        public SpecialisedObservableCollection<MocCheckListDetailViewModel> CheckList
        {
            get => _checkList;
            set => Set(() => CheckList, ref _checkList, value);
        }

        public bool IsApproved
        {
            get => _isApproved;
            set => Set(() => IsApproved, ref _isApproved, value);
        }
        public string Reason
        {
            get => _reason;
            set => Set(() => Reason, ref _reason, value);
        }

        public bool IsEscalationVisible
        {
            get => _isEscalationVisible;
            set => Set(() => IsEscalationVisible, ref _isEscalationVisible, value);
        }

        public Stats FinalApprovalDetails
        {
            get => _finalApprovalDetails;
            set => Set(() => FinalApprovalDetails, ref _finalApprovalDetails, value);
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The runtime constructor passes the literal title "APPROVALS"; the parameterless one
        /// below uses a design-time navigation context and the shared tab constant instead.
        /// </summary>
        public BrowseEscalationAndApprovalTabViewModel(INavigationContext context) : base(context, "APPROVALS", true, false)
        {
        }

        public BrowseEscalationAndApprovalTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), Constant.EscalationAndApprovalTab, true, false)
        {
            if (IsInDesignMode)
            {
            }
        }
        public override void Refresh(ManagementOfChangeDetailResponseViewModel? parameter)
        {
            #region "Set Default Component Properties"
            MocParameter = parameter;
            #endregion
            // Without a record or a non-blank ModId nothing is loaded and the earlier data stays
            // on screen.
            if (MocParameter != null && !string.IsNullOrWhiteSpace(MocParameter.ModId))
            {
                // Dropping the old token before making a new one lets loads still running for a
                // previous record be cancelled when the record changes.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // All three loaders start at once with the same token; Refresh does not wait for
                // them, so each sets its own properties whenever its call finishes.
                var result = Task.WhenAll(GetMOCStatusTrackerDetail(token), GetMOCEscalationDetail(token), SetMOCApprovalDetailAsync(token));
                if (MocParameter.SelectedVessel != null)
                {
                    _vesselName = MocParameter.SelectedVessel.DisplayText;
                }
            }

        }

        private async Task GetMOCStatusTrackerDetail(CancellationToken token)
        {
            List<MocStatusDetail> response = null;

            // The busy marker is removed in finally, so it is released on success, on cancellation
            // and when the call throws.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocStatusTracker(MocParameter.ModId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.MocStatusDetailViewModel> StatusTrackerDetail = new SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.MocStatusDetailViewModel>(NavigationContext, response.Select(x => new EvraTo.Framework.Common.Module.ViewModelBase.MocStatusDetailViewModel(x, NavigationContext ,false)));
                if (StatusTrackerDetail != null && StatusTrackerDetail.Any())
                {
                    // Both summaries are cleared before they are rebuilt, so a tracker without
                    // AccountInApproval or Close entries leaves them null rather than showing data
                    // from an earlier record.
                    ChangeDetail = null;
                    FinalApprovalDetails = null;
                    EvraTo.Framework.Common.Module.ViewModelBase.MocStatusDetailViewModel? changeState = null;
                    TrackerStatus trackerStatus = TrackerStatus.NotStarted;
                    // Entries match by comparing MoaId with the status's key string, skipping
                    // blank MoaIds; when the tab's Parameter status is ChangeRejected no
                    // final-approval summary is built.
                    if (response.Any(x => !string.IsNullOrWhiteSpace(x.MoaId) && x.MoaId == (EnumsHelper.GetKeyValue(MOCStatus.AccountInApproval))) && Parameter.MocStatusEnum != MOCStatus.ChangeRejected)
                    {
                        // Takes the last AccountInApproval entry in list order and wraps its
                        // underlying entity again to read the person, role, date and event text.
                        var finalChangeState = new EvraTo.Framework.Common.Module.ViewModelBase.MocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.AccountInApproval).LastOrDefault()!.Entity, NavigationContext);
                        if (finalChangeState != null)
                        {
                            FinalApprovalDetails = new EvraTo.Framework.ManagementOfChange.ViewModel.Data.Stats(NavigationContext);
                            FinalApprovalDetails.ResponsiblePerson = finalChangeState.UserDisplayName;
                            FinalApprovalDetails.ResponsibleRole = finalChangeState.Role;
                            FinalApprovalDetails.StatusDate = finalChangeState.UpdatedDate;
                            FinalApprovalDetails.EventDescription = finalChangeState.EventDescription;

                        }
                    }

                    if (response.Any(x => !string.IsNullOrWhiteSpace(x.MoaId) && x.MoaId == (EnumsHelper.GetKeyValue(MOCStatus.Close))) && Parameter.MocStatusEnum != MOCStatus.ChangeRejected)
                    {
                        // Unlike the approval case, the first Close entry in list order is used.
                        changeState = new EvraTo.Framework.Common.Module.ViewModelBase.MocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.Close).FirstOrDefault()!.Entity, NavigationContext);
                        trackerStatus = TrackerStatus.Complete;
                    }
                    // changeState is only set in the Close branch, so whenever ChangeDetail is
                    // built its TrackerStatus is Complete.
                    if (changeState != null)
                    {
                        ChangeDetail = new Stats(NavigationContext);
                        ChangeDetail.Description = changeState.StatusDescription;
                        ChangeDetail.ResponsiblePerson = changeState.UserDisplayName;
                        ChangeDetail.ResponsibleRole = changeState.Role;
                        ChangeDetail.StatusDate = changeState.UpdatedDate;
                        ChangeDetail.TrackerStatus = trackerStatus;
                        ChangeDetail.EventDescription = changeState.EventDescription;
                    }
                }
            }
        }
        private async Task GetMOCEscalationDetail(CancellationToken token)
        {
            List<MOCTaskEscalation> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocTaskEscalation(MocParameter.ModId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // An empty or missing result still replaces the list with an empty collection and
            // hides the escalation section.
            if (response != null && response.Any())
            {
                EscalateDetails = new SpecialisedObservableCollection<MOCTaskEscalationViewModel>(NavigationContext, response.Select(x => new EvraTo.Framework.Common.Module.ViewModelBase.MOCTaskEscalationViewModel(x, NavigationContext) { VesselName = _vesselName }));
                IsEscalationVisible = true;
            }
            else
            {
                EscalateDetails = new SpecialisedObservableCollection<MOCTaskEscalationViewModel>(NavigationContext);
                IsEscalationVisible = false;
            }
            if (EscalateDetails != null && EscalateDetails.Any())
            {
                // Selecting the first item means the list has a selection after every non-empty
                // load.
                EscalateDetails.SelectedItem = EscalateDetails.FirstOrDefault();
            }
        }
        private async Task SetMOCApprovalDetailAsync(CancellationToken token)
        {
            MOCApprovalDetail response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocApprovalDetail(MocParameter.ModId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                MOCApprovalDetail = new MOCApprovalDetailViewModel(response, NavigationContext);
            }
            if (MOCApprovalDetail != null)
            {
                // The checklist is rebuilt from whatever approval detail is current, including one
                // kept from an earlier load.
                SetCheckList(MOCApprovalDetail.ApprovalCheckList);
            }

            // The >= test relies on the order of MOCStatus members; a record at ApprovalPending or
            // any later status counts as approved, except InactiveStatus and ChangeRejected, which
            // are excluded explicitly.
            if (MocParameter != null && (MocParameter.MocStatusEnum >= MOCStatus.ApprovalPending && MocParameter.MocStatusEnum != MOCStatus.InactiveStatus && MocParameter.MocStatusEnum != MOCStatus.ChangeRejected))
            {
                IsApproved = true;
            }
            else
            {
                IsApproved = false;
            }
            // For a rejected change the approval detail's Reason is overwritten with its
            // ClosedRemark, so the rejection remark is what shows as the reason.
            if (MocParameter.MocStatusEnum == MOCStatus.ChangeRejected)
            {
                if (MOCApprovalDetail != null)
                {
                    MOCApprovalDetail.Reason = MOCApprovalDetail.ClosedRemark;
                }

            }
        }

        /// <summary>
        /// Wraps each checklist entry in its own view model, sharing this tab's navigation context.
        /// </summary>
        private void SetCheckList(List<MocCheckListDetail> listOfChecklist)
        {
            // A null or empty checklist replaces CheckList with an empty collection.
            if (listOfChecklist != null && listOfChecklist.Any())
            {
                CheckList = new SpecialisedObservableCollection<MocCheckListDetailViewModel>(NavigationContext, listOfChecklist.Select(obj => new MocCheckListDetailViewModel(obj, NavigationContext)));

            }
            else
            {
                CheckList = new SpecialisedObservableCollection<MocCheckListDetailViewModel>(NavigationContext);
            }
        }
        #endregion
        #region Cleanup
        public override void Cleanup()
        {
            // Each child is cleaned and then its backing field is nulled directly, so no
            // property-changed events are raised during teardown.
            if (_changeDetail != null)
            {
                _changeDetail.Cleanup();
                _changeDetail = null;
            }
            if (_escalteDetails != null)
            {
                _escalteDetails.Cleanup();
                _escalteDetails = null;
            }
            if (_mocApprovalDetail != null)
            {
                _mocApprovalDetail.Cleanup();
                _mocApprovalDetail = null;
            }
            if (_checkList != null)
            {
                _checkList.Cleanup();
                _checkList = null;
            }
            // Only the five objects the loaders build are cleaned; MocParameter, which arrives
            // through Refresh, is left as it is.
            if (_finalApprovalDetails != null)
            {
                _finalApprovalDetails.Cleanup();
                _finalApprovalDetails = null;
            }

            // Base cleanup runs last, after the children built here are released.
            base.Cleanup();
        }
        #endregion
    }
}
