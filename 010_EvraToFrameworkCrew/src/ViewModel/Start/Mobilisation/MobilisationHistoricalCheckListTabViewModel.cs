/*
 * Drives the historical checklist tab for one crew member. Refresh takes the crew id from the
 * scroll item, looks up and caches the crew's mobile-app email, then rebuilds ServiceDetails,
 * loads its assignments and marks which of them can show a gangway link. ServiceDetails, _crewId
 * and the two per-crew caches are shared by the commands. Reassign needs a selected assignment in
 * a finished planning state, and it reloads the list when the dialog reports back. View gangway
 * needs both the crew email from the cache and the signed-in user's email loaded by
 * InitialiseAsync; it then opens an external runway page built from an encrypted pair of emails.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using System;
using System.Linq;
using EvraTo.Framework.Crew.Model;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using System.Configuration;
using System.Diagnostics;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    public class MobilisationHistoricalCheckListTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Fields

        private BaseScrollItem<CrewWorkingList> _refreshParameter = null;
        /// <summary>
        /// Maps crew id to the user email found in that crew's active mobile details; a key being
        /// present is what IsCrewUsingMobileApp treats as "using the mobile app".
        /// </summary>
        private Dictionary<string, string> _crewEmailId = null;
        /// <summary>
        /// Crew id of the current refresh, or null when the refresh item has no entity; read by the
        /// caches and the gangway lookups.
        /// </summary>
        private string _crewId = null;
        private User _user = null;
        private MobilisationChecklistNextAssignmentViewModel _serviceDetails = null;
        private bool _canShowChecklistLogs = false;        
        private RelayCommand _reassignChecklistCommand;
        private RelayCommand<string> _viewGangwayCommand;
        /// <summary>
        /// Maps crew id to the encrypted email pair used for the runway URL, so repeat clicks for
        /// one crew skip the service call.
        /// </summary>
        private Dictionary<string, EncryptedCrewRunwayDetailsResponse> _encryptedCrewRunwayDetailsForAdmin = null;
        #endregion

        #region Properties              
        /// <summary>
        /// Optional callback that RaiseCommandChanges invokes, so a parent can re-query its own
        /// commands when this tab's command state changes.
        /// </summary>
        public Action RaiseExternalCommandChanged { get; set; }

         public MobilisationChecklistNextAssignmentViewModel ServiceDetails
        {
            get { return _serviceDetails; }
            set { Set(() => ServiceDetails, ref _serviceDetails, value); }
        }
        public bool CanShowChecklistLogs 
        { 
            get { return _canShowChecklistLogs; } 
            set { Set(() => CanShowChecklistLogs, ref _canShowChecklistLogs, value); }
        }
        public string RunwayWebsiteURL
        {
            get
            {
                // Read from app settings on each access; it forms the base of the URL that
                // NavigateCrewRunwayDetails opens.
                return ConfigurationManager.AppSettings["MobilisationRunwayURL"];
            }
        }

        public RelayCommand ReassignChecklistCommand
        {
            get
            {
                // Created on first access with CanReassignChecklist as its guard;
                // RaiseCommandChanges re-queries that guard when the selection or tab state
                // changes.
                return _reassignChecklistCommand ?? (_reassignChecklistCommand = new RelayCommand(ReassignChecklist, CanReassignChecklist));
            }
        }

        public RelayCommand<string> ViewGangwayCommand
        {
            get
            {
                return _viewGangwayCommand ?? (_viewGangwayCommand = new RelayCommand<string>(ViewGangway));
            }
        }
        #endregion

        #region Constructor
        public MobilisationHistoricalCheckListTabViewModel(INavigationContext navigationContext) : base(navigationContext, "HISTORICAL CHECKLIST", false)
        {
            // The logs flag comes from the permission of a fixed security key in the Crew module
            // and is read once, at construction.
            this.CanShowChecklistLogs = this.VMService.ModuleService.GetSecurityKey("Crew", "11688B19-A254-4415-8E6F-DA5B51D6A621").Permission;
            // Listens for string messages under a fixed token; OnRefreshRequested acts only on
            // those carrying this tab's navigation context id.
            Messenger.Default.Register<string>(this, "4C95B675-3591-4FF2-842E-0D86A39C97DC", OnRefreshRequested);
        }

        #endregion Constructor

        #region Methods
        public override async void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // Releases the previous refresh's token and then takes the current one, so the later
            // checks see only this refresh's cancellation.
            this.ReleaseCurrentCancelationToken();
            var token = this.GetCurrentCancellationToken();

            if (parameter != null && parameter.Entity != null)
            {
                this._refreshParameter = parameter;
                this.SetUrlInternally(this._refreshParameter);
            }

            // Set on every refresh, so a null or empty item clears the crew id, and the email and
            // gangway lookups then return early.
            _crewId = parameter != null && parameter.Entity != null ? parameter.Entity.CrewId : null;
            await SetIsCrewUsingMobileAppAsync(token);
            // Stops before ServiceDetails is replaced if a newer refresh has cancelled this one
            // while the email lookup was running.
            if (token.IsCancellationRequested)
            {
                return;
            }

            if (ServiceDetails != null)
            {
                // The old child view model is cleaned up before it is replaced, so it does not
                // stay alive beside the new one.
                ServiceDetails.Cleanup();
            }
            this.ServiceDetails = new MobilisationChecklistNextAssignmentViewModel(
                NavigationContext,
                this.Parameter, false)
            {
                RaiseParentCommandChanges = RaiseCommandChanges
            };
            await this.ServiceDetails.FetchCrewMobChecklistNextAssignmentDetailsAsync(token, true);
            // Runs after the assignments are loaded, because it writes flags onto
            // ServiceDetails.NextAssignmentDetails.
            await UpdateCanViewGangwayLinkAsync(token);
        }

        protected override void OnSelected()
        {
            base.OnSelected();
            // Re-queries the command state whenever the tab gains selection, because the reassign
            // guard depends on the current ServiceDetails selection.
            RaiseCommandChanges();

            if (this._refreshParameter != null && this._refreshParameter.Entity != null)
            {
                // Publishes the stored crew's URL again so the address matches this tab when the
                // user comes back to it.
                this.SetUrlInternally(this._refreshParameter);
            }
        }

        protected override void OnUnSelected()
        {
            base.OnUnSelected();
            RaiseCommandChanges();
        }

        public async override Task InitialiseAsync()
        {
            AddIsBusy();
            try
            {
                // The user loaded here is what ViewGangway and NavigateCrewRunwayDetails check for
                // an email. If this call is cancelled, _user stays null and a later gangway click
                // shows the "User email is missing" alert.
                this._user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }

            finally { RemoveIsBusy(); }
        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // The URL points at the Crew module's BioDataNavItem view, with the crew's id and
                // names and a key that selects the historical checklist sub-tab. CrewLastName is
                // filled from CrewSurName.
                var navigationArg = new Dictionary<string, object>
                    {
                        { "CrewId", parameter.Entity.CrewId },
                        { "CrewForeName", parameter.Entity.CrewForeName },
                        { "CrewLastName", parameter.Entity.CrewSurName },
                        { "NavigateSelectedTab", "SelectMobilisationHistoricalCheckListSubTab" }
                    };
                PageSourceParameters pageNavigationParameter = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = navigationArg
                    }
                };
                SetURL(pageNavigationParameter);
            }
        }

        private async Task UpdateCanViewGangwayLinkAsync(CancellationToken token)
        {
            // Without a crew id there is nothing to look up, and the existing gangway flags are
            // left as they are.
            if (string.IsNullOrWhiteSpace(this._crewId))
            {
                return;
            }

            List<string> setIdsLinkedToGangway = null;
            AddIsBusy();
            try
            {
                setIdsLinkedToGangway = await VMService.DataService.CrewNotificationService.GetActiveRunwaySetIds(this._crewId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Flags change only when the service returns at least one set id. For example, ids
            // [S1, S3] against assignments with set ids S1 and S2 give true for S1 and false for
            // S2.
            if (setIdsLinkedToGangway != null && setIdsLinkedToGangway.Any() && ServiceDetails != null && ServiceDetails.NextAssignmentDetails != null)
            {
                ServiceDetails.NextAssignmentDetails.ToList().ForEach(asg => asg.CanViewGangway = setIdsLinkedToGangway.Contains(asg.SetId));
            }
        }

        /// <summary>
        /// Relies on CanReassignChecklist having ensured that ServiceDetails and its
        /// SelectedAssignment are not null.
        /// </summary>
        private void ReassignChecklist()
        {
            VMService.ModuleNavigationService.Crew.NavigateToReassignChecklistDialog(NavigationContext, new CrewNavParam()
            {
                CrewId = ServiceDetails.SelectedAssignment.CrewId,
                ChecklistId = ServiceDetails.SelectedAssignment.HeaderId,
                SetId = ServiceDetails.SelectedAssignment.SetId,
                SaveExecuted = OnReassignChecklist
            });
        }

        /// <summary>
        /// The dialog passes back the CrewNavParam it was given, now with the new SetId.
        /// </summary>
        private async void OnReassignChecklist(bool isSucessful, object obj)
        {
            var param = obj as CrewNavParam;
            // The old set id starts as the param's SetId and is replaced by the set id of the
            // first assignment whose HeaderId matches the checklist. For example, checklist H1 at
            // set S2 reassigned to S9 gives old S2 and new S9.
            string oldSetId = string.Empty;
            if(param != null)
            {
                oldSetId = param.SetId;
            }
            if (param != null && ServiceDetails != null && !string.IsNullOrWhiteSpace(param.ChecklistId) && ServiceDetails.NextAssignmentDetails != null && ServiceDetails.NextAssignmentDetails.Any(na=> na.HeaderId == param.ChecklistId))
            {
                oldSetId = ServiceDetails.NextAssignmentDetails.First(na => na.HeaderId == param.ChecklistId).SetId;
            }
            if (param != null && !string.IsNullOrWhiteSpace(param.SetId) && ServiceDetails != null)
            {
                
                var token = this.GetCurrentCancellationToken();
                var setIdsRequest = new Identifier<string>(oldSetId, param.SetId);
                // If the new set id is already among the loaded assignments, the whole list is
                // fetched again. Otherwise the fetch is given the old and new set ids as the (S2,
                // S9) pair.
                if (ServiceDetails.NextAssignmentDetails != null && ServiceDetails.NextAssignmentDetails.Any(a=> object.Equals(a.SetId, param.SetId)))
                {
                    await ServiceDetails.FetchCrewMobChecklistNextAssignmentDetailsAsync(token, true);
                }
                else
                {
                    await ServiceDetails.FetchCrewMobChecklistNextAssignmentDetailsAsync(token, false, setIdsRequest, false);
                }
                // The gangway flags are recomputed after every reload, because the assignment list
                // may have changed.
                await UpdateCanViewGangwayLinkAsync(token);
            }
        }

        private bool CanReassignChecklist()
        {
            // Reassigning is allowed only when an assignment is selected and its CsaId matches the
            // key of the Completed, Closed or Terminated planning status.
            return ServiceDetails != null && ServiceDetails.SelectedAssignment != null && 
                (ServiceDetails.SelectedAssignment.CsaId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Completed) ||
                ServiceDetails.SelectedAssignment.CsaId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Closed) ||
                ServiceDetails.SelectedAssignment.CsaId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Terminated));
        }       

        private async Task SetIsCrewUsingMobileAppAsync(CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(this._crewId))
            {
                return;
            }

            // The cache is created lazily and is kept across refreshes, so each crew id is looked
            // up once per tab lifetime unless no email was found.
            if (_crewEmailId == null)
            {
                _crewEmailId = new Dictionary<string, string>();
            }

            if (!string.IsNullOrWhiteSpace(this._crewId) && !_crewEmailId.ContainsKey(this._crewId))
            {
                CrewMobileDetail crewMobileDetails = null;
                // The crew id is captured before the await, so the result is stored under the id
                // that was asked for even if a later refresh changes _crewId.
                var crewId = this._crewId;
                AddIsBusy();
                try
                {
                    var crewMobileDetailsRequest = new CrewMobileDetailsRequest
                    {
                        CrewId = this._crewId,
                        IsActive = true
                    };

                    crewMobileDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewMobileDetailsByCrewId(
                        crewMobileDetailsRequest, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                // Only a non-blank email is cached. A crew member with no email stays uncached and
                // is queried again on the next refresh.
                if (crewMobileDetails != null && !string.IsNullOrWhiteSpace(crewMobileDetails.UserEmail) &&
                    !string.IsNullOrWhiteSpace(this._crewId) && _crewEmailId != null)
                {
                    _crewEmailId[crewId] = crewMobileDetails.UserEmail;
                }
            }
        }

        private bool IsCrewUsingMobileApp()
        {
            return !string.IsNullOrWhiteSpace(this._crewId) && _crewEmailId != null && _crewEmailId.ContainsKey(this._crewId);
        }

        private async void ViewGangway(string setId)
        {
            // The crew email comes from the cache filled by SetIsCrewUsingMobileAppAsync, so a
            // crew member with no email found cannot open the gangway page.
            if (!IsCrewUsingMobileApp())
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Crew primary email is missing");
                return;
            }

            if (_user == null || string.IsNullOrWhiteSpace(_user.Email))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "User email is missing");
                return;
            }

            await NavigateCrewRunwayDetails(setId);
        }

        private async Task NavigateCrewRunwayDetails(string setId)
        {
            EncryptedCrewRunwayDetailsResponse encryptedCrewRunwayDetailsForAdmin = null;
            // The cache is keyed by crew id only, so one response serves every set id of that
            // crew; the set id is added to the URL afterwards.
            if (_encryptedCrewRunwayDetailsForAdmin == null)
            {
                _encryptedCrewRunwayDetailsForAdmin = new Dictionary<string, EncryptedCrewRunwayDetailsResponse>();
            }

            if (!string.IsNullOrWhiteSpace(this._crewId) && _encryptedCrewRunwayDetailsForAdmin.ContainsKey(this._crewId))
            {
                encryptedCrewRunwayDetailsForAdmin = _encryptedCrewRunwayDetailsForAdmin[this._crewId];
            }
            else if (IsCrewUsingMobileApp() && _user != null && !string.IsNullOrWhiteSpace(_user.Email))
            {
                var crewId = this._crewId;
                AddIsBusy();
                try
                {
                    // Sends the crew id, the cached crew email and the signed-in user's email to
                    // the service, under a fresh cancellation token.
                    encryptedCrewRunwayDetailsForAdmin = await VMService.DataService.SSCrewingAPI.GetEncryptedCrewRunwayDetails(
                        crewId, _crewEmailId[crewId], _user.Email, CreateCurrentCancelationToken());
                    // Stored under the crew id read before the call; an existing entry for that
                    // crew id is replaced.
                    _encryptedCrewRunwayDetailsForAdmin[crewId] = encryptedCrewRunwayDetailsForAdmin;
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
            }

            // Both encrypted emails must be non-blank. The user's value goes in as username and
            // the crew's value as impersonatedusername, followed by the set id.
            if (encryptedCrewRunwayDetailsForAdmin != null &&
                !string.IsNullOrWhiteSpace(encryptedCrewRunwayDetailsForAdmin.EncryptedCrewEmailId) &&
                !string.IsNullOrWhiteSpace(encryptedCrewRunwayDetailsForAdmin.EncryptedUserEmailId))
            {
                string runwayURL = string.Format("{0}?username={1}&impersonatedusername={2}&setId={3}",
                    RunwayWebsiteURL,
                    encryptedCrewRunwayDetailsForAdmin.EncryptedUserEmailId,
                    encryptedCrewRunwayDetailsForAdmin.EncryptedCrewEmailId,
                    setId);
                // Hands the URL to the OS shell through Process.Start to open it.
                Process.Start(runwayURL);
            }
        }

        private void RaiseCommandChanges()
        {
            // The command field is null until ReassignChecklistCommand is first read, and again
            // after Cleanup, so it is checked before raising.
            if (this._reassignChecklistCommand != null)
            {
                _reassignChecklistCommand.RaiseCanExecuteChanged();
            }

            if (this.RaiseExternalCommandChanged != null)
            {
                RaiseExternalCommandChanged();
            }
        }

        private void OnRefreshRequested(string contextId)
        {
            if (NavigationContext != null && contextId == NavigationContext.ID)
            {
                // Assigns Parameter its current value so the same crew item goes through the
                // setter again; messages for other contexts are ignored.
                Parameter = Parameter;
            }
        }

        public override void Cleanup()
        {
            
            // Unregisters first so that no refresh message can reach the tab while its state is
            // being torn down.
            Messenger.Default.Unregister<string>(this, "4C95B675-3591-4FF2-842E-0D86A39C97DC", OnRefreshRequested);
            _reassignChecklistCommand = null;

            this.RaiseExternalCommandChanged = null;
            if (this.ServiceDetails != null)
            {
                this.ServiceDetails.Cleanup();
                this.ServiceDetails = null;
            }
            if (_encryptedCrewRunwayDetailsForAdmin != null)
            {
                _encryptedCrewRunwayDetailsForAdmin.Clear();
                _encryptedCrewRunwayDetailsForAdmin = null;
            }
            if(_crewEmailId != null)
            {
                _crewEmailId.Clear();
                _crewEmailId = null;
            }
            if (this._refreshParameter != null)
            {
                // The stored scroll item is cleaned up here as well. Any later Refresh must
                // therefore pass a fresh item.
                this._refreshParameter.Cleanup();
                this._refreshParameter = null;
            }
            base.Cleanup();
            
        }
        #endregion
    }
}
