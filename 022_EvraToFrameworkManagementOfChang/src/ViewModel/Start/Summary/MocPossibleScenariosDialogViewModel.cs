/*
 * Loads the possible management-of-change scenarios for a role and decides which workflow stage
 * columns the dialog shows. RefreshAsync reads a ManagementOfChangeParameter into role and tracker
 * state. Unless the tracker holds a rejected entry, it fetches scenarios from the marine MOC API,
 * may narrow them against completed tracker steps, and then sets the Show* flags.
 * UpdateVisibilities reads the scenario collection, so the fetch must finish first. The tracker
 * list is the parameter's own list object and is pruned in place.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChange;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary
{
    public class MocPossibleScenariosDialogViewModel : BaseNavigationViewModel
    {
        #region Private members

        private string _parentId;
        private string _roleId;
        /// <summary>
        /// Tracker entries taken from the parameter by reference, so removals made here are visible
        /// to whoever passed the parameter.
        /// </summary>
        private List<MocStatusDetail> _trackerList;

        private SpecialisedObservableCollection<MOCPossibleScenarioResponseViewModel> _possibleScenarios;


        private bool _showRequestForChange;
        private bool _showApprovalPending;
        private bool _showFinalApprovalPending;
        private bool _showOfficeApprovalPending;
        private bool _showChangeApproved;
        private bool _showFinalChangeApproved;
        private bool _showClosed;
        private bool _showCancelled;
        private bool _showChangeImplemented;

        /// <summary>
        /// When true, UpdateVisibilities turns on only the stage that directly follows the current
        /// status instead of that stage and every later one.
        /// </summary>
        private bool _showOnlyFirst;
        #endregion

        #region Public properties

        /// <summary>
        /// Stays null outside design mode until the first fetch completes, and is null again after
        /// Cleanup.
        /// </summary>
        public SpecialisedObservableCollection<MOCPossibleScenarioResponseViewModel> PossibleScenarios
        {
            get { return _possibleScenarios; }
            set { Set(() => PossibleScenarios, ref _possibleScenarios, value); }
        }


        public bool ShowRequestForChange
        {
            get { return _showRequestForChange; }
            set { Set(() => ShowRequestForChange, ref _showRequestForChange, value); }
        }

        public bool ShowApprovalPending
        {
            get { return _showApprovalPending; }
            set { Set(() => ShowApprovalPending, ref _showApprovalPending, value); }
        }

        public bool ShowFinalApprovalPending
        {
            get { return _showFinalApprovalPending; }
            set { Set(() => ShowFinalApprovalPending, ref _showFinalApprovalPending, value); }
        }

        public bool ShowOfficeApprovalPending
        {
            get { return _showOfficeApprovalPending; }
            set { Set(() => ShowOfficeApprovalPending, ref _showOfficeApprovalPending, value); }
        }

        public bool ShowChangeApproved
        {
            get { return _showChangeApproved; }
            set { Set(() => ShowChangeApproved, ref _showChangeApproved, value); }
        }

        public bool ShowFinalChangeApproved
        {
            get { return _showFinalChangeApproved; }
            set { Set(() => ShowFinalChangeApproved, ref _showFinalChangeApproved, value); }
        }

        public bool ShowClosed
        {
            get { return _showClosed; }
            set { Set(() => ShowClosed, ref _showClosed, value); }
        }

        public bool ShowCancelled
        {
            get { return _showCancelled; }
            set { Set(() => ShowCancelled, ref _showCancelled, value); }
        }

        public bool ShowChangeImplemented
        {
            get { return _showChangeImplemented; }
            set { Set(() => ShowChangeImplemented, ref _showChangeImplemented, value); }
        }



        public bool ShowOnlyFirst
        {
            get { return _showOnlyFirst; }
            set { Set(() => ShowOnlyFirst, ref _showOnlyFirst, value); }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Only the designer gets an empty collection up front; at run time the collection is
        /// created by GetMocPossibleScenarios.
        /// </summary>
        public MocPossibleScenariosDialogViewModel()
            : base("Possible Scenarios", "Possible Scenarios", null)
        {

            if (IsInDesignMode)
            {
                PossibleScenarios = new SpecialisedObservableCollection<MOCPossibleScenarioResponseViewModel>();
            }
        }
        #endregion

        #region Overriden methods

        /// <summary>
        /// With no tracker list, or with any entry rejected by office or vessel, nothing is fetched
        /// and no flags change. The existing scenarios and flags are kept.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            // This test uses the enum MOCStatus property, while the filtering below compares the
            // MoaId string with EnumsHelper key values.
            if (_trackerList != null && !_trackerList.Any(x => x.MOCStatus == MOCStatus.RejectedByOffice || x.MOCStatus == MOCStatus.RejectedByVessel))
            {
                await GetMocPossibleScenarios();
                UpdateVisibilities();
            }
        }

        /// <summary>
        /// Parameters of any other type are ignored, leaving the fields from the previous refresh
        /// in place.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is ManagementOfChangeParameter)
            {
                var pCasted = parameter as ManagementOfChangeParameter;
                if (pCasted != null)
                {
                    _roleId = pCasted.RoleId;
                    _parentId = pCasted.ParentId;
                    _trackerList = pCasted.TrackerList;
                    ShowOnlyFirst = pCasted.ShowOnlyFirst;
                    if (ShowOnlyFirst)
                    {
                        // The title and description are replaced here, but nothing in this class
                        // sets them back when a later parameter has ShowOnlyFirst false.
                        Title = Description = "Accessible Roles";
                    }
                    // Drops tracker entries whose MoaId is blank, ChangeApprovedByOffice or
                    // ChangeReApprovedByOffice. After this, FilterWorkflows and UpdateVisibilities
                    // never see those statuses as the latest step.
                    if (_trackerList != null && _trackerList.Any(x => (string.IsNullOrWhiteSpace(x.MoaId) || x.MoaId == (EnumsHelper.GetKeyValue(MOCStatus.ChangeApprovedByOffice))) || x.MoaId == EnumsHelper.GetKeyValue(MOCStatus.ChangeReApprovedByOffice)))
                    {
                        _trackerList.RemoveAll(x => (string.IsNullOrWhiteSpace(x.MoaId) || x.MoaId == (EnumsHelper.GetKeyValue(MOCStatus.ChangeApprovedByOffice))) || x.MoaId == EnumsHelper.GetKeyValue(MOCStatus.ChangeReApprovedByOffice));
                    }
                }

            }
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Wraps the API call in the busy indicator and a fresh cancellation token. Any earlier
        /// in-flight request's token is released first, so only the newest refresh's call stays
        /// tied to the current token.
        /// </summary>
        private async Task GetMocPossibleScenarios()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            var request = GetMocPossibleScenarioRequest();

            // Stays null when there is no role or the call is cancelled. That leads to an empty
            // scenario collection below rather than keeping the old one.
            List<MOCPossibleScenarioResponse> result = null;
            try
            {
                // A null request means the role id was empty or whitespace, so no call is made.
                if (request is not null)
                {
                    result = await VMService.DataService.SSMarineMOCAPI.GetMOCPossibleScenarios(request, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                // Runs on success, cancellation and other exceptions alike, so the busy count is
                // always decremented once for the AddIsBusy above.
                RemoveIsBusy();
            }

            // Filtering runs only on completed tracker entries with this MaeId. It is given a copy
            // made by ToList, so the recursive removals in FilterWorkflows leave _trackerList
            // intact for UpdateVisibilities.
            if (_trackerList != null && _trackerList.Any(t => t.IsCompleted && t.MaeId == "GLAS00000001"))
                result = FilterWorkflows(_trackerList.Where(t => t.IsCompleted && t.MaeId == "GLAS00000001").ToList(), result);
            if (result != null && result.Any())
            {
                // Every response is wrapped in its own view model that shares this dialog's
                // NavigationContext.
                PossibleScenarios = new SpecialisedObservableCollection<MOCPossibleScenarioResponseViewModel>(NavigationContext, result.Select(x => new MOCPossibleScenarioResponseViewModel(x, NavigationContext)));
            }
            else
            {
                PossibleScenarios = new SpecialisedObservableCollection<MOCPossibleScenarioResponseViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Walks the tracker backwards, one entry per recursive call. Each stage keeps only
        /// scenarios whose list for that stage contains the literal "AnyRole" or the tracker's
        /// RoleId. Example: trackers [Open, Submitted by role A, ChangeApproved by role B]. The
        /// first call keeps scenarios whose ChangeApprovedList has B or AnyRole. The second keeps
        /// those whose RequestForChangeList has A or AnyRole. The third reaches Open and returns
        /// what is left.
        /// </summary>
        private List<MOCPossibleScenarioResponse> FilterWorkflows(List<MocStatusDetail> trackerList, List<MOCPossibleScenarioResponse> scenarios)
        {
            if (trackerList != null && trackerList.Any())
            {
                if (scenarios != null && scenarios.Any())
                {
                    // Removing the last entry before each recursive call shortens the list by one,
                    // so recursion ends by the time the list is empty.
                    MocStatusDetail lastTracker = trackerList.LastOrDefault();

                    // Open is the starting point of the walk, so the narrowed set is returned as
                    // is.
                    if (lastTracker is not null && lastTracker.MoaId == EnumsHelper.GetKeyValue(MOCStatus.Open))
                    {
                        return scenarios;
                    }

                    if (lastTracker is not null && lastTracker.MoaId == EnumsHelper.GetKeyValue(MOCStatus.Submitted))
                    {
                        // lastTracker is captured by the lambda, but ToList evaluates it before
                        // the entry is removed on the next line.
                        scenarios = scenarios.Where(s => s.RequestForChangeList is not null && s.RequestForChangeList.Any(l => l.RoleId == "AnyRole" || l.RoleId == lastTracker.RoleId)).ToList();
                        trackerList.Remove(lastTracker);
                        return FilterWorkflows(trackerList, scenarios);
                    }

                    if (lastTracker is not null && lastTracker.MoaId == EnumsHelper.GetKeyValue(MOCStatus.ChangeApproved))
                    {
                        scenarios = scenarios.Where(s => s.ChangeApprovedList is not null && s.ChangeApprovedList.Any(l => l.RoleId == "AnyRole" || l.RoleId == lastTracker.RoleId)).ToList();
                        trackerList.Remove(lastTracker);
                        return FilterWorkflows(trackerList, scenarios);
                    }

                    if (lastTracker is not null && lastTracker.MoaId == EnumsHelper.GetKeyValue(MOCStatus.SubmittedForFinalApproval))
                    {
                        scenarios = scenarios.Where(s => s.FinalApprovalPendingList is not null && s.FinalApprovalPendingList.Any(l => l.RoleId == "AnyRole" || l.RoleId == lastTracker.RoleId)).ToList();
                        trackerList.Remove(lastTracker);
                        return FilterWorkflows(trackerList, scenarios);
                    }

                    if (lastTracker is not null && lastTracker.MoaId == EnumsHelper.GetKeyValue(MOCStatus.FinalChangeApproved))
                    {
                        scenarios = scenarios.Where(s => s.FinalChangeApprovedList is not null && s.FinalChangeApprovedList.Any(l => l.RoleId == "AnyRole" || l.RoleId == lastTracker.RoleId)).ToList();
                        trackerList.Remove(lastTracker);
                        return FilterWorkflows(trackerList, scenarios);
                    }

                    if (lastTracker is not null && lastTracker.MoaId == EnumsHelper.GetKeyValue(MOCStatus.ChangeImplimented))
                    {
                        scenarios = scenarios.Where(s => s.ChangeImplementedList is not null && s.ChangeImplementedList.Any(l => l.RoleId == "AnyRole" || l.RoleId == lastTracker.RoleId)).ToList();
                        trackerList.Remove(lastTracker);
                        return FilterWorkflows(trackerList, scenarios);
                    }

                    // A rejected or cancelled step yields null, which the caller turns into an
                    // empty collection.
                    if (lastTracker is not null && (lastTracker.MoaId == EnumsHelper.GetKeyValue(MOCStatus.RejectedByOffice) || lastTracker.MoaId == EnumsHelper.GetKeyValue(MOCStatus.RejectedByVessel) || lastTracker.MoaId == EnumsHelper.GetKeyValue(MOCStatus.Cancelled)))
                    {
                        return null;
                    }
                }
            }
            // Also reached for an empty tracker list, null or empty scenarios, or an unlisted
            // MoaId. In those cases earlier tracker entries are not examined.
            return scenarios;
        }
        /// <summary>
        /// First opens stages based on the latest completed status, then closes any opened stage
        /// that no loaded scenario defines. Flags are only ever set to true in the first part, so a
        /// flag set by a previous refresh stays on unless the second part clears it.
        /// </summary>
        private void UpdateVisibilities()
        {
            // Null when no entry is completed. No branch matches null, so nothing is opened.
            var status = _trackerList?.Any(t => t.IsCompleted) == true ? _trackerList.LastOrDefault(t => t.IsCompleted).MoaId : null;

            // Each branch opens the stage that follows the status. Example: status Submitted opens
            // ShowChangeApproved, and unless ShowOnlyFirst is set also FinalApprovalPending,
            // FinalChangeApproved, ChangeImplemented and Closed.
            if (status == EnumsHelper.GetKeyValue(MOCStatus.ChangeImplimented))
            {
                ShowClosed = true;
            }
            else if (status == EnumsHelper.GetKeyValue(MOCStatus.FinalChangeApproved))
            {
                ShowChangeImplemented = true;
                if (!_showOnlyFirst)
                {
                    ShowClosed = true;
                }
            }
            else if (status == EnumsHelper.GetKeyValue(MOCStatus.SubmittedForFinalApproval))
            {
                ShowFinalChangeApproved = true;
                if (!_showOnlyFirst)
                {
                    ShowChangeImplemented = true;
                    ShowClosed = true;
                }
            }
            else if (status == EnumsHelper.GetKeyValue(MOCStatus.ChangeApproved))
            {
                ShowFinalApprovalPending = true;
                if (!_showOnlyFirst)
                {
                    ShowChangeImplemented = true;
                    ShowClosed = true;
                    ShowFinalChangeApproved = true;
                }
            }
            else if (status == EnumsHelper.GetKeyValue(MOCStatus.Submitted))
            {
                ShowChangeApproved = true;
                if (!_showOnlyFirst)
                {
                    ShowChangeImplemented = true;
                    ShowClosed = true;
                    ShowFinalChangeApproved = true;
                    ShowFinalApprovalPending = true;
                }
            }
            else if (status == EnumsHelper.GetKeyValue(MOCStatus.Open))
            {
                ShowRequestForChange = true;
                if (!_showOnlyFirst)
                {
                    ShowChangeApproved = true;
                    ShowChangeImplemented = true;
                    ShowClosed = true;
                    ShowFinalChangeApproved = true;
                    ShowFinalApprovalPending = true;
                }
            }

            // With no scenarios loaded this step is skipped, so the flags set above stay on even
            // though no scenario backs them.
            if (_possibleScenarios is not null && _possibleScenarios.Any())
            {
                // Scenarios with a null Entity are left out. If every Entity is null, All over the
                // empty sequence is true and the flag is cleared.
                if (_showRequestForChange && _possibleScenarios.Where(s => s.Entity is not null).All(s => s.Entity.RequestForChangeList == null || !s.Entity.RequestForChangeList.Any()))
                {
                    ShowRequestForChange = false;
                }
                if (_showApprovalPending && _possibleScenarios.Where(s => s.Entity is not null).All(s => s.Entity.ApprovalPendingList == null || !s.Entity.ApprovalPendingList.Any()))
                {
                    ShowApprovalPending = false;
                }
                if (_showOfficeApprovalPending && _possibleScenarios.Where(s => s.Entity is not null).All(s => s.Entity.OfficeApprovalPendingList == null || !s.Entity.OfficeApprovalPendingList.Any()))
                {
                    ShowOfficeApprovalPending = false;
                }
                if (_showChangeApproved && _possibleScenarios.Where(s => s.Entity is not null).All(s => s.Entity.ChangeApprovedList == null || !s.Entity.ChangeApprovedList.Any()))
                {
                    ShowChangeApproved = false;
                }
                if (_showFinalApprovalPending && _possibleScenarios.Where(s => s.Entity is not null).All(s => s.Entity.FinalApprovalPendingList == null || !s.Entity.FinalApprovalPendingList.Any()))
                {
                    ShowFinalApprovalPending = false;
                }
                if (_showFinalChangeApproved && _possibleScenarios.Where(s => s.Entity is not null).All(s => s.Entity.FinalChangeApprovedList == null || !s.Entity.FinalChangeApprovedList.Any()))
                {
                    ShowFinalChangeApproved = false;
                }
                if (_showChangeImplemented && _possibleScenarios.Where(s => s.Entity is not null).All(s => s.Entity.ChangeImplementedList == null || !s.Entity.ChangeImplementedList.Any()))
                {
                    ShowChangeImplemented = false;
                }
                if (_showClosed && _possibleScenarios.Where(s => s.Entity is not null).All(s => s.Entity.ClosedList == null || !s.Entity.ClosedList.Any()))
                {
                    ShowClosed = false;
                }
                if (_showCancelled && _possibleScenarios.Where(s => s.Entity is not null).All(s => s.Entity.CancelledList == null || !s.Entity.CancelledList.Any()))
                {
                    ShowCancelled = false;
                }
            }
        }

        /// <summary>
        /// Only the role id is sent, so the parent id read from the parameter plays no part in the
        /// request.
        /// </summary>
        private MOCPossibleScenarioRequest GetMocPossibleScenarioRequest()
        {
            if (!string.IsNullOrWhiteSpace(_roleId))
            {
                return new MOCPossibleScenarioRequest { RoleId = _roleId };
            }
            return null;
        }


        /// <summary>
        /// Cleans the scenario collection before dropping the reference, then lets the base class
        /// finish its own cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_possibleScenarios != null)
            {
                _possibleScenarios.Cleanup();
                _possibleScenarios = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
