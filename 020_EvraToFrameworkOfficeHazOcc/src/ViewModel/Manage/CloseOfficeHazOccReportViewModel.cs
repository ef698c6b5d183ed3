/*
 * Drives the screen that closes an office hazard or occurrence report. RefreshAsync reads the
 * navigation parameter and loads the current user. It then loads the user's mapped roles and the
 * report detail in parallel, and applies per-type closure rules that set IsFleetManager, ShowMSQ
 * and ShowFLM. Save validates the comments and date, and SetSave fills CompleteRequest's status
 * and manager sign-off fields from the report type, the severity and the user's roles.
 * CompleteReportAsync then sends the request, notifies the parent through Messenger and closes the
 * screen on success. Cleanup unhooks the request's change handler and releases the detail, the
 * request and the role list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Security;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.ViewModel;
using OHazOccModel = EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using System.Threading;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using OfficeHazOccIncidentCommon = EvraTo.DataServices.Shared.Contracts.IncidentCommon;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Manage
{
    public class CloseOfficeHazOccReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Comes from the navigation parameter; when it is null or blank, GetReportDetails skips
        /// the service call and builds an empty detail view model.
        /// </summary>
        private string _reportId;
        /// <summary>
        /// Set by GetCurrentUserAsync, which must finish before GetMappedRolesForUser reads it.
        /// </summary>
        private User _user;
        private List<MappingDetails> _mappings;
        /// <summary>
        /// Holds the report-type flags; they pick the closure rule in RefreshAsync and the branch
        /// in SetSave, and SetSave writes nothing when this is null.
        /// </summary>
        private OfficeHazOccIncidentCommon _incidentCommon;
        /// <summary>
        /// Used as the Messenger token on success, so only recipients registered with this same
        /// token receive the result.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// True when the loaded report has neither an HSEQ nor a fleet manager completion date;
        /// SetSave then lets a user who holds both roles fill both sign-offs at once.
        /// </summary>
        private bool _isReportOpen;
        /// <summary>
        /// Copied from _user and written into the manager Id fields by SetSave.
        /// </summary>
        private string _userId;

        #region Properties
        /// <summary>
        /// Becomes true only for a non-Minor accident, incident or illness whose HSEQ sign-off
        /// already has both an Id and a date.
        /// </summary>
        private bool _showMSQ;
        public bool ShowMSQ
        {
            get { return _showMSQ; }
            set { Set(() => ShowMSQ, ref _showMSQ, value); }
        }


        /// <summary>
        /// Becomes true only for a non-Minor accident, incident or illness whose fleet manager
        /// sign-off already has both an Id and a date.
        /// </summary>
        private bool _showFLM;
        public bool ShowFLM
        {
            get { return _showFLM; }
            set { Set(() => ShowFLM, ref _showFLM, value); }
        }

        /// <summary>
        /// Starts from the user's role mapping; the closure rules and IsMinor then force it to true
        /// for single-step closures, and RefreshAsync copies it to Incident.
        /// </summary>
        private bool _isFleetManager;
        public bool IsFleetManager
        {
            get { return _isFleetManager; }
            set { Set(() => IsFleetManager, ref _isFleetManager, value); }
        }

        /// <summary>
        /// Set only from the user's role mapping; no closure rule changes it.
        /// </summary>
        private bool _isHSEQManager;
        public bool IsHSEQManager
        {
            get { return _isHSEQManager; }
            set { Set(() => IsHSEQManager, ref _isHSEQManager, value); }
        }

        private OfficeHazOccReportDetailViewModel _incident;
        public OfficeHazOccReportDetailViewModel Incident
        {
            get { return _incident; }
            set
            {
                Set(() => Incident, ref _incident, value);
            }
        }

        private CloseOfficeHazOccRequestViewModel _completeRequest;
        public CloseOfficeHazOccRequestViewModel CompleteRequest
        {
            get { return _completeRequest; }
            set { Set(() => CompleteRequest, ref _completeRequest, value); }
        }

        private string _completionComments;
        public string CompletionComments
        {
            get { return _completionComments; }
            set
            {
                // Set returns true only on a real change; the dirty flag and the save command are
                // refreshed only then, because CanSave reads these comments.
                if (Set(() => CompletionComments, ref _completionComments, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        private DateTime? _completionDate;
        public DateTime? CompletionDate
        {
            get { return _completionDate; }
            set
            {
                // The value is copied to CompleteRequest.ClosedDate only when Set reports a change
                // and a request exists.
                if (Set(() => CompletionDate, ref _completionDate, value))
                {
                    if (CompleteRequest != null)
                    {
                        CompleteRequest.ClosedDate = _completionDate;
                    }
                }
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Created on first access, so the getter never returns null; CanSave is re-queried
            // through RaiseCommandChanges.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion
        public CloseOfficeHazOccReportViewModel() : base("Complete Report", "Complete Report", null)
        {
            // The validation rules are registered once here; Save relies on them through Validate.
            CreateValidation();
            if (IsInDesignMode)
            {

            }
        }

        #region Methods

        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                OfficeHazOccNavigationParameter param = parameter as OfficeHazOccNavigationParameter;
                _reportId = param.ReportId;
                _incidentCommon = param.IncidentCommonDetail as OfficeHazOccIncidentCommon;
                _parentId = param.ParentId;
            }

            // The previous token is released and a fresh one is created for this load.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // The user is awaited first because GetMappedRolesForUser reads _user; started
            // together, the role lookup would see a null user and be skipped.
            await GetCurrentUserAsync(token);
            // Roles and details load concurrently, and both must finish before the closure rules
            // run, since those rules read Incident and may override the role-derived
            // IsFleetManager.
            Task[] subTask = new[]
            {
                GetMappedRolesForUser(token),
                GetReportDetails(_reportId,token)
            };
            await Task.WhenAll(subTask);

            // The first matching flag wins. For example, a near miss with severity NA sets
            // IsFleetManager to true and hides both panels. When no flag matches, no rule runs and
            // the role-derived values stay.
            if (_incidentCommon != null)
            {
                if (_incidentCommon.IsSafeObs)
                {
                    CheckSafeActOrConditionClosureRules();
                }
                else if (_incidentCommon.IsUnsafeObs)
                {
                    CheckUnsafeActOrConditionClosureRules();
                }
                else if (_incidentCommon.IsNearMiss)
                {
                    CheckNearMissClosureRules();
                }
                else if (_incidentCommon.IsAccident)
                {
                    CheckAccidentClosureRules();
                }
                else if (_incidentCommon.IsIncident)
                {
                    CheckIncidentClosureRules();
                }
                else if (_incidentCommon.IsIllnessReport)
                {
                    CheckIllnessClosureRules();
                }

                if (Incident != null)
                {
                    // Copied after the rules so that the detail view sees any value they forced.
                    Incident.IsFleetManager = IsFleetManager;
                }
            }


            // Runs after the type rules and even when _incidentCommon is null, so a Minor report
            // always ends up single-step.
            if (Incident != null && Incident.IsMinor)
            {
                IsFleetManager = Incident.IsFleetManager = true;
                ShowMSQ = false;
                ShowFLM = false;
            }
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        private void CreateValidation()
        {
            // Each rule returns a message for a blank value and an empty string otherwise.
            AddPropertyValidation(() => CompletionComments, () =>
            {
                if (string.IsNullOrWhiteSpace(CompletionComments))
                    return "Comments cannot be blank.";
                else
                    return string.Empty;
            });
            AddPropertyValidation(() => CompletionDate, () =>
            {
                if (!CompletionDate.HasValue)
                    return "Date cannot be blank.";
                else
                    return string.Empty;
            });
        }
        /// <summary>
        /// A safe observation always closes in a single step, so the user is treated as fleet
        /// manager whatever their mapped roles.
        /// </summary>
        private void CheckSafeActOrConditionClosureRules()
        {
            IsFleetManager = true;
            ShowMSQ = false;
            ShowFLM = false;

        }
        /// <summary>
        /// Only a blank or NA severity forces single-step closure; any other severity keeps the
        /// role-derived flags and the current panel visibility.
        /// </summary>
        private void CheckNearMissClosureRules()
        {
            if (Incident != null)
            {
                if (string.IsNullOrWhiteSpace(Incident.SeverityId) || Incident.SeverityId == EnumsHelper.GetKeyValue(HazOccReportSeverity.NA))
                {
                    IsFleetManager = true;
                    ShowMSQ = false;
                    ShowFLM = false;
                }

            }
        }

        /// <summary>
        /// Same rule as for near misses: a blank or NA severity means single-step closure, and any
        /// other severity changes nothing.
        /// </summary>
        private void CheckUnsafeActOrConditionClosureRules()
        {
            if (Incident != null)
            {
                if (string.IsNullOrWhiteSpace(Incident.SeverityId) || Incident.SeverityId == EnumsHelper.GetKeyValue(HazOccReportSeverity.NA))
                {
                    IsFleetManager = true;
                    ShowMSQ = false;
                    ShowFLM = false;
                }

            }
        }

        /// <summary>
        /// A blank or Minor severity closes in one step. Otherwise each earlier sign-off panel is
        /// shown only when both its Id and its date exist; for example, an Msq with no MsqDate
        /// leaves ShowMSQ unchanged. This method only ever sets the panel flags to true.
        /// </summary>
        private void CheckAccidentClosureRules()
        {
            if (Incident != null)
            {
                if (string.IsNullOrWhiteSpace(Incident.SeverityId) || Incident.SeverityId == EnumsHelper.GetKeyValue(HazOccReportSeverity.Minor))
                {
                    IsFleetManager = true;
                    ShowMSQ = false;
                    ShowFLM = false;

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(_incident.Msq) && _incident.MsqDate.HasValue)
                    {
                        ShowMSQ = true;
                    }
                    if (!string.IsNullOrWhiteSpace(_incident.FleetManager) && _incident.FleetManagerDate.HasValue)
                    {
                        ShowFLM = true;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same severity and panel rules as accidents.
        /// </summary>
        private void CheckIncidentClosureRules()
        {
            if (Incident != null)
            {
                if (string.IsNullOrWhiteSpace(Incident.SeverityId) || Incident.SeverityId == EnumsHelper.GetKeyValue(HazOccReportSeverity.Minor))
                {
                    IsFleetManager = true;
                    ShowMSQ = false;
                    ShowFLM = false;
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(_incident.Msq) && _incident.MsqDate.HasValue)
                    {
                        ShowMSQ = true;
                    }
                    if (!string.IsNullOrWhiteSpace(_incident.FleetManager) && _incident.FleetManagerDate.HasValue)
                    {
                        ShowFLM = true;
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same severity and panel rules as accidents.
        /// </summary>
        private void CheckIllnessClosureRules()
        {
            if (Incident != null)
            {
                if (string.IsNullOrWhiteSpace(Incident.SeverityId) || Incident.SeverityId == EnumsHelper.GetKeyValue(HazOccReportSeverity.Minor))
                {
                    IsFleetManager = true;
                    ShowMSQ = false;
                    ShowFLM = false;

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(_incident.Msq) && _incident.MsqDate.HasValue)
                    {
                        ShowMSQ = true;
                    }
                    if (!string.IsNullOrWhiteSpace(_incident.FleetManager) && _incident.FleetManagerDate.HasValue)
                    {
                        ShowFLM = true;
                    }
                }
            }
        }

        private async Task GetCurrentUserAsync(CancellationToken token)
        {
            // The busy marker is removed in finally, so it is cleared even when the call throws; a
            // cancellation is swallowed and leaves _user unchanged.
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (_user != null)
            {
                _userId = _user.UserId;
            }
        }
        /// <summary>
        /// This method will call the service to get the details for the passed Report ID
        /// </summary>
        /// <param name="reportId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetReportDetails(string reportId, CancellationToken token)
        {
            AddIsBusy();
            OHazOccModel.OfficeHazOccReportDetail incidentEntity = null;
            try
            {
                // A blank reportId skips the service call, so the detail view model is created
                // without data.
                if (!string.IsNullOrWhiteSpace(reportId))
                {
                    incidentEntity = await VMService.DataService.VesselHazoccService.GetOfficeIncidentById(reportId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (incidentEntity != null)
            {
                Incident = new OfficeHazOccReportDetailViewModel(incidentEntity, NavigationContext, false);
                // The report counts as open only while neither manager has a completion date.
                _isReportOpen = !incidentEntity.MsqDate.HasValue && !Incident.FleetManagerDate.HasValue;
            }
            else
            {
                // An empty detail is created here, so Incident is never null after a load and
                // CanSave can pass once comments are entered.
                Incident = new OfficeHazOccReportDetailViewModel(NavigationContext, false);
            }
            // A new request is built on each load and prefilled with the existing sign-offs, so a
            // partial save keeps the other manager's earlier entry.
            CompleteRequest = new CloseOfficeHazOccRequestViewModel(NavigationContext, false);
            if (_incident != null)
            {
                CompleteRequest.VesselId = _incident.VesselId;
                CompleteRequest.ImrId = _incident.ImrId;
                CompleteRequest.FleetManagerComments = _incident.FleetManagerComments;
                CompleteRequest.FleetManagerCompletionDate = _incident.FleetManagerDate;
                CompleteRequest.FleetManagerId = _incident.FleetManager;

                CompleteRequest.HSEQManagerComments = _incident.MsqComments;
                CompleteRequest.HSEQManagerCompletionDate = _incident.MsqDate;
                CompleteRequest.HSEQManagerId = _incident.Msq;
            }

            // Today's date at midnight. It is set after the request exists, so the CompletionDate
            // setter copies it into ClosedDate.
            CompletionDate = new DateTime(DateTime.Now.Year,DateTime.Now.Month, DateTime.Now.Day);

            // Any change on the request re-evaluates the save command.
            CompleteRequest.PropertyChanged += Incident_PropertyChanged;

            CompleteRequest.SetStartMarkDirty();
        }
        /// <summary>
        /// This method will call the service to get the mapped roles for the current user
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetMappedRolesForUser(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The lookup runs only for a user with a non-blank Id; otherwise _mappings keeps
                // its previous value.
                if (_user != null && !string.IsNullOrWhiteSpace(_user.UserId))
                {
                    _mappings = await VMService.DataService.SSSharedAPI.GetMappedRolesForUser(_user.UserId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // The role flags are updated only when at least one mapping came back; an empty or
            // failed lookup leaves them as they were.
            if (_mappings != null && _mappings.Any())
            {
                // A role counts as held when any mapping's Identifier equals the enum's key value.
                IsFleetManager = _mappings.Any(x => x.Identifier == EnumsHelper.GetKeyValue(HazOccClosureRoles.FLeetManager));
                IsHSEQManager = _mappings.Any(x => x.Identifier == EnumsHelper.GetKeyValue(HazOccClosureRoles.HSEQManager));
            }
        }
        /// <summary>
        /// This method will set the completion entry
        /// </summary>
        private void SetSave()
        {
            // When either value is null, nothing is set and the request is sent as it was
            // prefilled.
            if (_incidentCommon != null && CompleteRequest != null)
            {
                // A near miss or observation closes in one step: the HSEQ sign-off gets the user's
                // comments and Id, and the fleet manager side gets only the date.
                if (_incidentCommon.IsNearMiss || _incidentCommon.IsObservation)
                {
                    CompleteRequest.StatusId = EnumsHelper.GetKeyValue(HazOccReportStatus.Closed);

                    CompleteRequest.HSEQManagerComments = CompletionComments;
                    CompleteRequest.HSEQManagerCompletionDate = _completionDate;
                    CompleteRequest.HSEQManagerId = _userId;
                    CompleteRequest.FleetManagerCompletionDate = _completionDate;

                }
                else if (_incidentCommon.IsAccident || _incidentCommon.IsIncident || _incidentCommon.IsIllnessReport)
                {
                    // A Minor or blank-severity accident, incident or illness closes in one step
                    // in the same way as a near miss.
                    if (string.IsNullOrWhiteSpace(Incident.SeverityId) || Incident.SeverityId == EnumsHelper.GetKeyValue(HazOccReportSeverity.Minor))
                    {
                        CompleteRequest.StatusId = EnumsHelper.GetKeyValue(HazOccReportStatus.Closed);
                        CompleteRequest.HSEQManagerComments = CompletionComments;
                        CompleteRequest.HSEQManagerCompletionDate = _completionDate;
                        CompleteRequest.HSEQManagerId = _userId;
                        CompleteRequest.FleetManagerCompletionDate = _completionDate;
                    }
                    else
                    {
                        // A holder of both roles always closes the report, whatever was signed
                        // before.
                        if (IsFleetManager && IsHSEQManager)
                        {
                            CompleteRequest.StatusId = EnumsHelper.GetKeyValue(HazOccReportStatus.Closed);
                            // Neither side has signed yet, so this user fills both sign-offs with
                            // the same comments and date.
                            if (_isReportOpen)
                            {
                                CompleteRequest.HSEQManagerCompletionDate = _completionDate;
                                CompleteRequest.HSEQManagerComments = CompletionComments;
                                CompleteRequest.HSEQManagerId = _userId;

                                CompleteRequest.FleetManagerCompletionDate = _completionDate;
                                CompleteRequest.FleetManagerComments = CompletionComments;
                                CompleteRequest.FleetManagerId = _userId;
                            }
                            else
                            {
                                // Only the HSEQ side has signed, so this user fills just the fleet
                                // manager sign-off. When both dates already exist, neither branch
                                // runs and only the status changes.
                                if (!Incident.FleetManagerDate.HasValue && Incident.MsqDate.HasValue)
                                {
                                    CompleteRequest.FleetManagerCompletionDate = _completionDate;
                                    CompleteRequest.FleetManagerComments = CompletionComments;
                                    CompleteRequest.FleetManagerId = _userId;
                                }

                                if (Incident.FleetManagerDate.HasValue && !Incident.MsqDate.HasValue)
                                {
                                    CompleteRequest.HSEQManagerCompletionDate = _completionDate;
                                    CompleteRequest.HSEQManagerComments = CompletionComments;
                                    CompleteRequest.HSEQManagerId = _userId;
                                }
                            }
                        }
                        else
                        {
                            // With a single role, only that role's sign-off is filled; the other
                            // side keeps its prefilled values.
                            if (IsFleetManager)
                            {
                                CompleteRequest.FleetManagerCompletionDate = _completionDate;
                                CompleteRequest.FleetManagerComments = CompletionComments;
                                CompleteRequest.FleetManagerId = _userId;
                            }
                            if (IsHSEQManager)
                            {
                                CompleteRequest.HSEQManagerCompletionDate = _completionDate;
                                CompleteRequest.HSEQManagerComments = CompletionComments;
                                CompleteRequest.HSEQManagerId = _userId;
                            }

                            // The report closes once both comment fields are non-blank, counting
                            // prefilled ones. For example, an HSEQ manager signing a non-Minor
                            // accident with blank FleetManagerComments gets
                            // IssueRaisedAfterReview, and a later fleet manager sign-off then
                            // closes it.
                            if (!string.IsNullOrWhiteSpace(CompleteRequest.HSEQManagerComments) &&
                                !string.IsNullOrWhiteSpace(CompleteRequest.FleetManagerComments))
                            {
                                CompleteRequest.StatusId = EnumsHelper.GetKeyValue(HazOccReportStatus.Closed);
                            }
                            else
                            {
                                CompleteRequest.StatusId = EnumsHelper.GetKeyValue(HazOccReportStatus.IssueRaisedAfterReview);
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// This method will decide whether the save button will be enabled or disabled depending on the IsDirty flag or entered comments
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Incident is null only before the first load completes, so the button stays disabled
            // until then.
            return Incident != null && (Incident.IsDirty || (!string.IsNullOrWhiteSpace(CompletionComments)));
        }
        /// <summary>
        /// This method will validate the entry, set the completion details and call the CompleteReportAsync method
        /// </summary>
        private void Save()
        {
            if (CompleteRequest != null)
            {
                // SetSave runs only after both validation rules pass, so the request never carries
                // a blank date or comments.
                if (Validate())
                {
                    SetSave();
                    // The returned task is not awaited, so Save returns while the request is in
                    // flight; the outcome is reported by the alerts in CompleteReportAsync.
                    Task task = CompleteReportAsync();
                }
            }
        }

        /// <summary>
        /// This method will call the service to Close/complete the report
        /// </summary>
        /// <returns></returns>
        private async Task CompleteReportAsync()
        {
            AddIsBusy();
            // The load token is released and replaced, so this call runs under its own token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;
            try
            {
                // A cancellation is swallowed, which leaves response null and leads to the failure
                // alert below.
                response = await VMService.DataService.VesselHazoccService.CompleteOfficeHazOccReport(_completeRequest.Entity, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report completed successfully.");
                // The success flag goes only to recipients registered with the _parentId token,
                // and the screen closes after that.
                Messenger.Default.Send<bool>(response.OperationSuccess, _parentId);
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Failure, "Report complete Failed.");
            }
        }

        /// <summary>
        /// This event will refresh the state of the save command when a property changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void Incident_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // Although named for Incident, this handler is attached to CompleteRequest in
            // GetReportDetails.
            RaiseCommandChanges();
        }

        #endregion
        #region Clean up
        public override void Cleanup()
        {
            // Setting Incident through its property raises a change notification, whereas the
            // request and the command are cleared through their fields.
            if (Incident != null)
            {
                Incident.Cleanup();
                Incident = null;
            }
            if (_completeRequest != null)
            {
                // The handler is detached before the request is cleaned up, so a late change
                // cannot reach this view model.
                _completeRequest.PropertyChanged -= Incident_PropertyChanged;
                _completeRequest.Cleanup();
                _completeRequest = null;
            }
            if (_mappings != null)
            {
                _mappings.Clear();
                _mappings = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
