/*
 * Runs a tab that lists one crew member's policy assignments next to a details pane, with menu
 * actions on the selected assignment. Refresh takes the crew ID from its parameter and starts
 * loading the crew header and global settings. It then rebuilds the assignment and details view
 * models and reloads the list. Picking an assignment refreshes the details and re-evaluates which
 * commands can run. Add, edit, cancel, link and send open dialogs, while delete runs after a
 * confirmation. Handlers registered with the messenger in the constructor refresh the tab on
 * matching messages, and Cleanup unregisters them and disposes the child view models.
 */
using EvraTo.Framework.Common.Model.SharedAPI;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    public class PolicyAssignmentTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Member Variables
        /// <summary>
        /// Last refresh parameter that carried a non-null entity. OnSelected reuses it to republish
        /// the URL, and Cleanup disposes it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        private string _crewId;
        /// <summary>
        /// Set by GetEmailParameters: a freshly generated code for a cancelled assignment,
        /// otherwise the assignment's stored code.
        /// </summary>
        private string _accessCode;
        /// <summary>
        /// Crew header loaded in Refresh. SendPolicy needs its primary email, and SetFullName and
        /// GetEmailParameters read its name and email fields. It stays null until the load finishes
        /// or when the crew ID is blank.
        /// </summary>
        private CrewPreview _crewSummaryData;
        private string _fullName;

        /// <summary>
        /// Loaded in Refresh and read for the access-code alphabet and length and the email link
        /// base. It stays null until the load completes.
        /// </summary>
        private GlobalSettings _globalSettings;

        /// <summary>
        /// Supplied by the owner so that ShowLogs can switch to the email log tab without this
        /// class knowing about that tab.
        /// </summary>
        private Action _onRequestedLogTabSelection;

        private PolicyAssignmentCollectionViewModel _policyAssignmentCollection;

        private PolicyDetailsCollectionViewModel _policyDetailsCollection;

        private RelayCommand _addPolicyCommand;

        private RelayCommand _editPolicyCommand;

        private RelayCommand _sendPolicyCommand;

        private RelayCommand _cancelPolicyCommand;

        private RelayCommand _deletePolicyCommand;

        private RelayCommand _showLogsCommand;

        private RelayCommand _nextAssignmentCommand;

        #endregion

        #region Properties
        public PolicyAssignmentCollectionViewModel PolicyAssignmentCollection
        {
            get { return _policyAssignmentCollection; }
            set { Set(() => PolicyAssignmentCollection, ref _policyAssignmentCollection, value); }
        }

        public PolicyDetailsCollectionViewModel PolicyDetailsCollection
        {
            get { return _policyDetailsCollection; }
            set { Set(() => PolicyDetailsCollection, ref _policyDetailsCollection, value); }
        }

        public RelayCommand AddPolicyCommand
        {
            // Add and ShowLogs have no CanExecute predicate, so they stay enabled whatever is
            // selected.
            get { return _addPolicyCommand ?? (_addPolicyCommand = new RelayCommand(AddPolicy)); }
        }

        public RelayCommand EditPolicyCommand
        {
            get { return _editPolicyCommand ?? (_editPolicyCommand = new RelayCommand(EditPolicy, CanEditPolicy)); }
        }

        public RelayCommand SendPolicyCommand
        {
            get { return _sendPolicyCommand ?? (_sendPolicyCommand = new RelayCommand(SendPolicy, CanSendPolicy)); }
        }

        public RelayCommand CancelPolicyCommand
        {
            get { return _cancelPolicyCommand ?? (_cancelPolicyCommand = new RelayCommand(CancelPolicy, CanCancelPolicy)); }
        }

        public RelayCommand DeletePolicyCommand
        {
            get { return _deletePolicyCommand ?? (_deletePolicyCommand = new RelayCommand(DeletePolicy, CanDeletePolicy)); }
        }

        public RelayCommand ShowLogsCommand
        {
            get { return _showLogsCommand ?? (_showLogsCommand = new RelayCommand(ShowLogs)); }
        }


        public RelayCommand NextAssignmentCommand
        {
            get { return _nextAssignmentCommand ?? (_nextAssignmentCommand = new RelayCommand(NextAssignment, CanNextAssignment)); }
        }

        #endregion

        #region Constructor

        public PolicyAssignmentTabViewModel(INavigationContext navigationContext, Action onRequestedLogTabSelection)
            : base(navigationContext, "POLICY ASSIGNMENT", false)
        {
            _onRequestedLogTabSelection = onRequestedLogTabSelection;
            // Registrations made here must match the Unregister calls in Cleanup, otherwise the
            // messenger keeps calling into a disposed tab.
            Messenger.Default.Register<EntityChangedMessage<PolicyAssignmentMessenger>>(this, RefreshTab);
            // Listens only for string messages sent with the token "PolicyAssignmentCancelled".
            // The payload is the cancelled assignment ID.
            Messenger.Default.Register<string>(this, "PolicyAssignmentCancelled", OnPolicyAssignmentCancelled);
        }
        #endregion

        #region Refresh

        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // Only a parameter with an entity replaces _refreshParameter, so a null refresh keeps
            // the earlier value for OnSelected.
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
            }

            // Runs whatever the parameter is, so a null parameter or entity clears _crewId.
            ExtractParameters(parameter);
            // Swaps the tab's cancellation token before the loads start, so the loads get the new
            // token from CreateCurrentCancelationToken.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The combined task is kept in a local and not awaited. The collection steps below run
            // at once, and _crewSummaryData and _globalSettings fill in later.
            var activity = Task.WhenAll(
                SetCrewDetailsAsync(token),SetGlobalSettingsAsync(token));
            // The assignment collection is built before the details pane. Its selection callback
            // then calls RefreshDetails on the details pane.
            InitialisePolicyAssignmentCollection();
            InitialisePolicyDetails();
            RefreshPolicyAssignmentCollection();
        }

        protected override void OnSelected()
        {
            base.OnSelected();
            // The URL comes only from a stored parameter with an entity. A tab never refreshed
            // with a crew publishes nothing here.
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // The keys identify the crew and name this tab in NavigateSelectedTab, so the URL
                // targets the Crew module's BioDataNavItem view with this tab chosen.
                var CrewParam = new Dictionary<string, object>
                {
                    {"CrewId", parameter.Entity.CrewId},
                    {"CrewForeName", parameter.Entity.CrewForeName},
                    {"CrewLastName", parameter.Entity.CrewSurName},
                    {"NavigateSelectedTab", "SelectPolicyAssignmentTab"}
                };


                var pageParam = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = CrewParam
                    }
                };

                SetURL(pageParam);
            }
        }

        private void RefreshTab(EntityChangedMessage<PolicyAssignmentMessenger> refreshParameter)
        {
            // The message must name this tab's crew and carry this tab's ID as ContextId.
            // GetPopupParameters passes ID as ParentId to the dialogs, and other tabs or crews
            // ignore the message.
            if (refreshParameter != null && refreshParameter.Entity != null && refreshParameter.Entity.CrewId == _crewId &&
                refreshParameter.ContextId == ID)
            {
                // Reuses the base Parameter rather than the message, so the same crew is reloaded.
                Refresh(Parameter);
            }
        }

        private void InitialisePolicyDetails()
        {
            // Disposes the previous details view model before replacing it. A new one is created
            // on every refresh, even when the crew ID is blank.
            if (PolicyDetailsCollection != null)
            {
                PolicyDetailsCollection.Cleanup();
                PolicyDetailsCollection = null;
            }

            PolicyDetailsCollection = new PolicyDetailsCollectionViewModel(NavigationContext);


        }

        private void RefreshDetails(string assignmentId)
        {
            // Skips quietly if the details pane has not been built yet.
            if (PolicyDetailsCollection != null)
            {
                PolicyDetailsCollection.Refresh(assignmentId);
            }
        }

        private void ExtractParameters(BaseScrollItem<CrewWorkingList> parameter)
        {
            _crewId = (parameter != null && parameter.Entity != null) ? parameter.Entity.CrewId : null;
        }

        private void InitialisePolicyAssignmentCollection()
        {
            // With a blank crew ID no new collection is made, and any collection from an earlier
            // refresh stays in place.
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                if (PolicyAssignmentCollection != null)
                {
                    PolicyAssignmentCollection.Cleanup();
                    PolicyAssignmentCollection = null;
                }
                PolicyAssignmentCollection = new PolicyAssignmentCollectionViewModel(NavigationContext, _crewId, null)
                {
                    OnSelectedAssignmentChanged = OnAssignmentChanged
                };



            }

            // The six menu entries below are appended to whatever collection exists after the step
            // above. Their commands come from the lazily created properties, so reading them here
            // creates those commands.
            if (_policyAssignmentCollection != null)
            {
                PolicyAssignmentCollection.ExtraMenus.Add(new MenuItem
                {
                    Label = "Edit",
                    Command = EditPolicyCommand,
                    Icon = new ResourceIcon(nameof(VectorResources.EditGeometry)),
                    EllipseSize = 15
                });
                PolicyAssignmentCollection.ExtraMenus.Add(new MenuItem
                {
                    Label = "Cancel",
                    Command = CancelPolicyCommand,
                    Icon = new ResourceIcon(nameof(VectorResources.RejectOptimisedRelieverGeometry)),
                    EllipseSize = 20
                });
                PolicyAssignmentCollection.ExtraMenus.Add(new MenuItem
                {
                    Label = "Delete",
                    Command = DeletePolicyCommand,
                    Icon = new ResourceIcon(nameof(VectorResources.DeleteGeometry)),
                    EllipseSize = 16
                });
                PolicyAssignmentCollection.ExtraMenus.Add(new MenuItem
                {
                    Label = "Send Mail",
                    Command = SendPolicyCommand,
                    Icon = new ResourceIcon(nameof(VectorResources.SendSignatureRequestGeometry)),
                    EllipseSize = 17
                });
                PolicyAssignmentCollection.ExtraMenus.Add(new MenuItem
                {
                    Label = "Show Email Logs",
                    Command = ShowLogsCommand,
                    Icon = new ResourceIcon(nameof(VectorResources.ViewGeometry)),
                    EllipseSize = 20
                });
                PolicyAssignmentCollection.ExtraMenus.Add(new MenuItem
                {
                    Label = "Link Assignment",
                    Command = NextAssignmentCommand,
                    Icon = new ResourceIcon(nameof(VectorResources.MapGeometry)),
                    EllipseSize = 20
                });
            }
        }

        private void RaiseCommandChanges()
        {
            // Checks the backing fields so that no command is created just to raise its event. A
            // command not yet created has no bound controls to notify.
            if (_editPolicyCommand != null)
            {
                EditPolicyCommand.RaiseCanExecuteChanged();
            }
            if (_sendPolicyCommand != null)
            {
                SendPolicyCommand.RaiseCanExecuteChanged();
            }
            if (_cancelPolicyCommand != null)
            {
                // Cancel and delete re-check their CanExecute predicates here too, because each
                // one depends on the selected item's status.
                _cancelPolicyCommand.RaiseCanExecuteChanged();
            }
            if (_deletePolicyCommand != null)
            {
                _deletePolicyCommand.RaiseCanExecuteChanged();
            }
            if (_nextAssignmentCommand != null)
            {
                NextAssignmentCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Callback the assignment collection runs when its selection changes. It loads details for
        /// the new ID first, then re-enables or disables every command that depends on the
        /// selection.
        /// </summary>
        private void OnAssignmentChanged(string selectedAssignmentId)
        {
            RefreshDetails(selectedAssignmentId);
            RaiseCommandChanges();
        }

        private void RefreshPolicyAssignmentCollection()
        {
            if (_policyAssignmentCollection != null)
            {
                PolicyAssignmentCollection.Refresh();
            }
        }
        #endregion

        #region Policy Assignment Crud Operation

        private bool CanEditPolicy()
        {
            // Editing needs a selection. The item must be the latest policy with a status that is
            // neither Read nor Unsigned. A Cancelled assignment can be edited whether or not it is
            // the latest. For example, a non-latest Signed item is not editable, but a non-latest
            // Cancelled one is.
            return _policyAssignmentCollection != null && _policyAssignmentCollection.SelectedItem != null &&
                   ((_policyAssignmentCollection.SelectedItem.IsLatestPolicy &&
                     !Equals(_policyAssignmentCollection.SelectedItem.PolicyStatusId, CrewPolicyStatus.Read.GetKeyValue()) &&
                     !Equals(_policyAssignmentCollection.SelectedItem.PolicyStatusId, CrewPolicyStatus.Unsigned.GetKeyValue())) ||
                    Equals(_policyAssignmentCollection.SelectedItem.PolicyStatusId, CrewPolicyStatus.Cancelled.GetKeyValue()));
        }
        private void EditPolicy()
        {
            // Same dialog as AddPolicy. The parameters carry the selected assignment's fields, so
            // the dialog gets an existing assignment to work on.
            VMService.ModuleNavigationService.Crew.NavigateToAssignPolicyDialogView(NavigationContext, GetPopupParameters());
        }

        private void AddPolicy()
        {
            VMService.ModuleNavigationService.Crew.NavigateToAssignPolicyDialogView(NavigationContext, GetPopupParameters(true));
        }

        /// <summary>
        /// Every call sends CrewId and ParentId, and ParentId is this tab's ID, which RefreshTab
        /// later compares with ContextId. In edit mode with a selection it also sends the selected
        /// assignment's ID, service, due date, status and access code. Add mode never includes
        /// them.
        /// </summary>
        private Dictionary<string, object> GetPopupParameters(bool isAddPolicy = false)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("CrewId", _crewId);
            parameters.Add("ParentId", ID);
            if (!isAddPolicy && _policyAssignmentCollection != null && _policyAssignmentCollection.SelectedItem != null)
            {
                parameters.Add("PolicyAssignmentId", _policyAssignmentCollection.SelectedItem.PolicyAssignmentId);
                parameters.Add("ServiceId", _policyAssignmentCollection.SelectedItem.ServiceId);
                parameters.Add("DueDate", _policyAssignmentCollection.SelectedItem.PolicyAssignmentDueDate);
                parameters.Add("PolicyStatus", _policyAssignmentCollection.SelectedItem.PolicyStatusId);
                parameters.Add("AccessCode", _policyAssignmentCollection.SelectedItem.PolicyAccessCode);
            }
            return parameters;
        }

        private async Task SetGlobalSettingsAsync(CancellationToken token)
        {
            // AddIsBusy and RemoveIsBusy are paired in try/finally, so the busy indicator clears
            // even on failure. A cancellation is swallowed and leaves _globalSettings unchanged.
            AddIsBusy();
            try
            {
                _globalSettings = await VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

        }

        private async Task SetCrewDetailsAsync(CancellationToken token)
        {
            // Cleared first so that a blank crew ID or a cancelled load leaves no header from an
            // earlier crew.
            _crewSummaryData = null;
            if (!String.IsNullOrWhiteSpace(_crewId))
            {
                AddIsBusy();
                try
                {
                    _crewSummaryData = await VMService.DataService.CrewingDataserviceAPI
                       .GetCrewHeaderDetailById(_crewId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        private bool CanSendPolicy()
        {
            // Sending needs a selection whose status is neither Read nor Unsigned. Cancelled
            // assignments can be sent, and GetEmailParameters then generates a new access code for
            // them.
            return _policyAssignmentCollection != null && _policyAssignmentCollection.SelectedItem != null &&
                !Equals(_policyAssignmentCollection.SelectedItem.PolicyStatusId, CrewPolicyStatus.Read.GetKeyValue()) &&
                !Equals(_policyAssignmentCollection.SelectedItem.PolicyStatusId, CrewPolicyStatus.Unsigned.GetKeyValue());
        }

        /// <summary>
        /// The check and dialog choice use _crewSummaryData as loaded by the last Refresh. Because
        /// Refresh does not await that load, an early click can reach the warning branch.
        /// </summary>
        private async void SendPolicy()
        {
            if (_crewSummaryData != null && !String.IsNullOrWhiteSpace(_crewSummaryData.CrewPrimaryEmailId))
            {
                // The template lookup decides between the SendGrid dialog and the ordinary email
                // dialog. Both get the same parameters.
                if (await IsSendUsingSendGridAsync())
                {
                    VMService.ModuleNavigationService.Crew.NavigateToAssignmentEmailSendGridDialog(NavigationContext,
                        GetEmailParameters());
                }
                else
                {
                    VMService.ModuleNavigationService.Crew.NavigateToAssignmentEmailDialog(NavigationContext,
                   GetEmailParameters());
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning,
                        "The crew does not have primary email.");
            }
        }

        private string SetFullName()
        {
            string fullName = null;
            // A name is produced only when first and last names are both present, otherwise the
            // result is null. For example, last "A", first "B", middle "C" gives "A, B C", and
            // with no middle name it gives "A, B".
            if (_crewSummaryData != null && !String.IsNullOrWhiteSpace(_crewSummaryData.FirstName) && !String.IsNullOrWhiteSpace(_crewSummaryData.LastName))
            {
                if (string.IsNullOrWhiteSpace(_crewSummaryData.MiddleName))
                {
                    fullName = _crewSummaryData.LastName + ", " + _crewSummaryData.FirstName;
                }
                else
                {
                    fullName = _crewSummaryData.LastName + ", "  + _crewSummaryData.FirstName + " " + _crewSummaryData.MiddleName;
                }
            }

            return fullName;
        }

        private Dictionary<string, object> GetEmailParameters()
        {
            // Precondition: a selected item must exist, which CanSendPolicy guarantees. For a
            // Cancelled assignment the generator runs, and it dereferences _globalSettings, so the
            // settings load must have finished.
            _accessCode = _policyAssignmentCollection.SelectedItem.PolicyStatusId == CrewPolicyStatus.Cancelled.GetKeyValue() ? GetNewGenerateAccessCode() : _policyAssignmentCollection.SelectedItem.PolicyAccessCode;
            _fullName = SetFullName();
            var parameters = new Dictionary<string, object>();
            parameters.Add("ParentId", ID);
            parameters.Add("CrewEmailId", _crewSummaryData.CrewEmailId);
            parameters.Add("CrewId", _crewId);
            parameters.Add("DueDate", _policyAssignmentCollection.SelectedItem.PolicyAssignmentDueDate);
            parameters.Add("AccessCode", _accessCode);
            parameters.Add("Crew", _fullName);
            parameters.Add("PolicyAssignmentId", _policyAssignmentCollection.SelectedItem.PolicyAssignmentId);
            // The link is the configured base URL plus "?UserEntity=" and the encoded assignment
            // ID. It is null while global settings are not loaded.
            parameters.Add("PolicyAssignmentEmailUrl", _globalSettings != null ?(_globalSettings.PolicyAssignmentEmailUrl + "?UserEntity=" +
                                                        StaticMethods.EncodeString(_policyAssignmentCollection.SelectedItem.PolicyAssignmentId)) :null);
            // Every call marks the send as a resend, whatever the status.
            parameters.Add("IsPolicyResend", true);

            return parameters;
        }

        /// <summary>
        /// Draws PolicyAssignmentAccessCodeLength characters from the configured alphabet using a
        /// cryptographic random source. For example, with a 10-character alphabet and four random
        /// bytes read as 12345, the index is 12345 % 10 = 5, so the sixth character is appended. A
        /// length of zero or less returns an empty string.
        /// </summary>
        public string GetNewGenerateAccessCode()
        {
            var allChars =
                _globalSettings.PolicyAssignmentAccessCodeCharacters;

            string AccessCode = "";
            string returnString = string.Empty;

            using (var random = RandomNumberGenerator.Create())
            {
                // The buffer is reused on every loop pass. Each pass fills it with fresh bytes and
                // reads them as an unsigned 32-bit value, which is then reduced modulo the
                // alphabet length.
                var buffer = new byte[4];
                for (int i = _globalSettings.PolicyAssignmentAccessCodeLength; i > 0; i--)
                {
                    random.GetBytes(buffer);
                    int k = (int)(BitConverter.ToUInt32(buffer, 0) % (uint)allChars.Length);
                    AccessCode = allChars.ToCharArray()[k].ToString();
                    returnString += AccessCode;
                }
            }

            return returnString;
        }

        private bool CanDeletePolicy()
        {
            // Deletion is blocked only for Read assignments. Every other status, including
            // Cancelled and Unsigned, can be deleted.
            return _policyAssignmentCollection != null && _policyAssignmentCollection.SelectedItem != null &&
                !Equals(_policyAssignmentCollection.SelectedItem.PolicyStatusId, CrewPolicyStatus.Read.GetKeyValue());
        }

        private void DeletePolicy()
        {
            // The predicate is checked again here because the command can run outside the UI's
            // CanExecute gating.
            if (CanDeletePolicy())
            {
                VMService.DialogService.Confirm("Are you sure you want to delete the selected Policy Assignment?.",
                    (isConfirmed) =>
                    {
                        // The selection is read when the user confirms, not when the dialog
                        // opened, and a blank ID skips the call.
                        if (isConfirmed == true && !String.IsNullOrWhiteSpace(_policyAssignmentCollection.SelectedItem.PolicyAssignmentId))
                        {
                            // Deleting swaps the tab-wide token, the same one Refresh uses for its
                            // loads.
                            ReleaseCurrentCancelationToken();
                            var activity = DeletePolicyAsync(_policyAssignmentCollection.SelectedItem.PolicyAssignmentId, CreateCurrentCancelationToken());
                        }
                    });
            }
        }

        private async Task DeletePolicyAsync(string policyAssignmentId, CancellationToken token)
        {
            // Stays false when the call is cancelled, so a cancelled delete shows the error alert
            // instead of success.
            var response = false;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.DeleteCrewPolicyAssignment(policyAssignmentId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }


            if (response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} deleted successfully.", "Policy Assignment"));
                // Reloads the list after a successful delete. The details pane updates only if the
                // selection callback runs.
                RefreshPolicyAssignmentCollection();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Error occured while deleting {0} details.", "Policy Assignment"));
            }
        }

        private void CancelPolicy()
        {
            // Needs a non-blank assignment ID as well as an allowed status. The cancel dialog gets
            // only the ID, and the list refreshes later through the "PolicyAssignmentCancelled"
            // message.
            if (CanCancelPolicy() && !string.IsNullOrWhiteSpace(_policyAssignmentCollection.SelectedItem.PolicyAssignmentId))
            {
                VMService.ModuleNavigationService.Crew.NavigateToCancelPolicyAssignmentDialog(NavigationContext,
                    _policyAssignmentCollection.SelectedItem.PolicyAssignmentId);
            }
        }

        private bool CanCancelPolicy()
        {
            // Cancelling is blocked for assignments that are already Cancelled, Unsigned or Read.
            return _policyAssignmentCollection != null && _policyAssignmentCollection.SelectedItem != null && !Equals(_policyAssignmentCollection.SelectedItem.PolicyStatusId, CrewPolicyStatus.Cancelled.GetKeyValue()) &&
                !Equals(_policyAssignmentCollection.SelectedItem.PolicyStatusId, CrewPolicyStatus.Unsigned.GetKeyValue()) && !Equals(_policyAssignmentCollection.SelectedItem.PolicyStatusId, CrewPolicyStatus.Read.GetKeyValue());
        }
        private void OnPolicyAssignmentCancelled(string policyAssignmentId)
        {
            // Refreshes only when the cancelled ID is one of the listed assignments. A
            // cancellation sent for another crew's tab is ignored.
            if (PolicyAssignmentCollection != null && PolicyAssignmentCollection.Any(policy => Equals(policy.PolicyAssignmentId, policyAssignmentId)))
            {
                RefreshPolicyAssignmentCollection();
            }

        }

        #endregion

        #region Misc Operation
        private void ShowLogs()
        {
            // Does nothing when the owner passed no callback.
            if (_onRequestedLogTabSelection != null)
            {
                _onRequestedLogTabSelection();
            }
        }

        private bool CanNextAssignment()
        {
            // Linking is allowed for a selection whose status is not Cancelled, CompleteService,
            // NewPolicy or Read. The Signed clause also passes Signed items. For example, a
            // NewPolicy item disables the command.
            return _policyAssignmentCollection != null && _policyAssignmentCollection.SelectedItem != null &&
                ((!Equals(_policyAssignmentCollection.SelectedItem.PolicyStatusId, CrewPolicyStatus.Cancelled.GetKeyValue()) &&
                 !Equals(_policyAssignmentCollection.SelectedItem.PolicyStatusId, CrewPolicyStatus.CompleteService.GetKeyValue()) &&
                 !Equals(_policyAssignmentCollection.SelectedItem.PolicyStatusId, CrewPolicyStatus.NewPolicy.GetKeyValue()) &&
                 !Equals(_policyAssignmentCollection.SelectedItem.PolicyStatusId, CrewPolicyStatus.Read.GetKeyValue())) || Equals(_policyAssignmentCollection.SelectedItem.PolicyStatusId, CrewPolicyStatus.Signed.GetKeyValue()));
        }

        private void NextAssignment()
        {
            if (CanNextAssignment())
            {
                // Passes the crew ID, the selected assignment ID and this tab's ID to the link
                // dialog.
                VMService.ModuleNavigationService.Crew.NavigateToLinkFutureActiveRecordDialog(NavigationContext,
                    _crewId, PolicyAssignmentCollection.SelectedItem.PolicyAssignmentId, ID);
            }
        }

        private async Task<bool> IsSendUsingSendGridAsync()
        {
            EmailTemplateDetail response = null;
            if (_policyAssignmentCollection != null && _policyAssignmentCollection.SelectedItem != null)
            {
                AddIsBusy();
                // A Cancelled assignment uses the PolicyAssignmentStart template and every other
                // status uses PolicyAssignmentReassign.
                var selectedTemplate = Equals(_policyAssignmentCollection.SelectedItem.PolicyStatusId, CrewPolicyStatus.Cancelled.GetKeyValue()) ? EmailTemplate.PolicyAssignmentStart : EmailTemplate.PolicyAssignmentReassign;
                string templateId = selectedTemplate.GetKeyValue();
                try
                {
                    // Uses the tab's current token rather than one passed in. A cancellation
                    // leaves response null, so the method returns false.
                    response = await VMService.DataService.SSSharedAPI.GetEmailTemplateById(templateId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // SendGrid is used only when the template was found, its flag is set and its SendGrid
            // template ID is not blank. Anything else falls back to the ordinary email dialog.
            return response != null && response.IsSendUsingSendGrid == true && !string.IsNullOrWhiteSpace(response.SendGridTemplateId);
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Undoes both registrations made in the constructor, matching type, token and handler.
            Messenger.Default.Unregister<EntityChangedMessage<PolicyAssignmentMessenger>>(this, RefreshTab);
            Messenger.Default.Unregister<string>(this, "PolicyAssignmentCancelled", OnPolicyAssignmentCancelled);
            // Child view models are disposed before their fields are cleared, the same order the
            // Initialise methods follow.
            if (_policyAssignmentCollection != null)
            {
                _policyAssignmentCollection.Cleanup();
                _policyAssignmentCollection = null;
            }

            if (_policyDetailsCollection != null)
            {
                _policyDetailsCollection.Cleanup();
                _policyDetailsCollection = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            // Dropping the lazily created commands makes the properties build new instances if
            // they are read again.
            _addPolicyCommand = null;

            _editPolicyCommand = null;

            _sendPolicyCommand = null;
            _crewSummaryData = null;
            _nextAssignmentCommand = null;
            // Runs last, after this class has released what it owns.
            base.Cleanup();
        }

        #endregion
    }
}
