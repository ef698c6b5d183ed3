/*
 * Drives a dialog that composes a reminder mail and sends it for the vessels the user ticks.
 * Refresh receives a dictionary carrying the vessel rows and a SupportMailTemplates value.
 * Initialise loads the insertable variables, adds blank-field validation and sets the default CC
 * address and body. Grid selection messages re-evaluate whether Send is enabled. SendMail
 * validates the fields, sends the selected site ids with the subject, body and template, reports
 * the outcome, broadcasts success and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.DataServices.Shared.Enumerations.Replication;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;

namespace EvraTo.Framework.Dashboard.Replication.ViewModel
{
    /// <summary>
    /// SendCustomReminderMailDialogViewModel
    /// </summary>
    public class SendCustomReminderMailDialogViewModel : BaseNavigationViewModel
    {
        #region Members

        /// <summary>
        /// _supportMailTemplate
        /// </summary>
        private SupportMailTemplates _supportMailTemplate;

        /// <summary>
        /// _vesselList
        /// </summary>
        private SpecialisedObservableCollection<ReplicationRoomDetailListViewModel> _vesselList;

        /// <summary>
        /// VesselList
        /// </summary>
        public SpecialisedObservableCollection<ReplicationRoomDetailListViewModel> VesselList
        {
            get { return _vesselList; }
            set { Set(() => VesselList, ref _vesselList, value); }
        }

        /// <summary>
        /// _email
        /// </summary>
        private string _email;

        /// <summary>
        /// Email
        /// </summary>
        public string Email
        {
            get { return _email; }
            set { Set(() => Email, ref _email, value); }
        }

        /// <summary>
        /// _mailContent
        /// </summary>
        private string _mailContent;

        /// <summary>
        /// MailContent
        /// </summary>
        public string MailContent
        {
            get { return _mailContent; }
            set { Set(() => MailContent, ref _mailContent, value); }
        }

        /// <summary>
        /// _variablesList
        /// </summary>
        private List<SupportMailVariables> _variablesList;

        /// <summary>
        /// VariablesList
        /// </summary>
        public List<SupportMailVariables> VariablesList
        {
            get { return _variablesList; }
            set { Set(() => VariablesList, ref _variablesList, value); }
        }

        /// <summary>
        /// _selectedVariable
        /// </summary>
        private SupportMailVariables _selectedVariable;

        /// <summary>
        /// SelectedVariable
        /// </summary>
        public SupportMailVariables SelectedVariable
        {
            get { return _selectedVariable; }
            set { Set(() => SelectedVariable, ref _selectedVariable, value); }
        }

        /// <summary>
        /// _mailSubject
        /// </summary>
        private string _mailSubject;

        /// <summary>
        /// MailSubject
        /// </summary>
        public string MailSubject
        {
            get { return _mailSubject; }
            set { Set(() => MailSubject, ref _mailSubject, value); }
        }

        /// <summary>
        /// _sendMailCommand
        /// </summary>
        private RelayCommand _sendMailCommand;

        /// <summary>
        /// SendMailCommand
        /// </summary>
        public RelayCommand SendMailCommand
        {
            // Send is enabled by CanSendMail, but WPF only re-checks that after
            // RaiseCommandChanges runs, which happens whenever a grid selection message arrives.
            get { return _sendMailCommand ?? (_sendMailCommand = new RelayCommand(SendMail, CanSendMail)); }
        }

        /// <summary>
        /// _addVariablesCommand
        /// </summary>
        private RelayCommand _addVariablesCommand;

        /// <summary>
        /// AddVariablesCommand
        /// </summary>
        public RelayCommand AddVariablesCommand
        {
             get { return _addVariablesCommand ?? (_addVariablesCommand = new RelayCommand(AddVariables)); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// SendCustomReminderMailDialogViewModel
        /// </summary>
        public SendCustomReminderMailDialogViewModel() : base("Send Custom Reminder Mail", "Send Custom Reminder Mail", null)
        {
            // Any bool sent under this token only refreshes command state; the value itself is
            // ignored. Cleanup removes the same registration so the dialog stops receiving these
            // messages.
            Messenger.Default.Register<bool>(this, "TokenForGridSelection", SelectionChanged);
        }


        #endregion

        #region Overriding Methods

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        protected override void Initialise()
        {

            // GetVariablesList is async void, so validation and defaults are set up before the
            // variables arrive.
            GetVariablesList();

            // A validation rule returns an empty string when valid and an error message otherwise;
            // whitespace-only text counts as blank.
            this.AddPropertyValidation(() => MailSubject, () => string.IsNullOrWhiteSpace(MailSubject) ? "Subject cannot be blank" : string.Empty);
            
            this.AddPropertyValidation(() => MailContent, () => string.IsNullOrWhiteSpace(MailContent) ? "Mail content cannot be blank" : string.Empty);

            // The CC address is left unset when there is no current user detail.
            if (this.VMService.ModuleService.VesselUserDetail != null)
            {
                Email = VMService.ModuleService.VesselUserDetail.EmailId;
            }

            // The body starts with a fixed greeting, so body validation passes until the user
            // empties it.
            MailContent = "Dear Captain <@VesselName>,";
        }

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void Refresh(object parameter)
        {
            // Parameters that are not a dictionary leave the vessel list and template untouched
            // and go straight to the base refresh.
            if (parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> dataObject = parameter as Dictionary<string, object>;
                List<ReplicationRoomDetailListViewModel> selectedVesselRoomDetail = null;

                // The list is reset to empty first so that no rows from an earlier refresh carry
                // over.
                VesselList = new SpecialisedObservableCollection<ReplicationRoomDetailListViewModel>();

                if (dataObject != null)
                {
                    // The dictionary must contain both keys. The "VesselDetail" value must be a
                    // List<ReplicationRoomDetailListViewModel>, otherwise it becomes null and the
                    // grid stays empty. The "SelectedCountType" value must unbox to
                    // SupportMailTemplates, or the cast throws.
                    selectedVesselRoomDetail = dataObject["VesselDetail"] as List<ReplicationRoomDetailListViewModel>;

                    _supportMailTemplate = (SupportMailTemplates) dataObject["SelectedCountType"];

                    if (selectedVesselRoomDetail != null && selectedVesselRoomDetail.Any())
                    {
                        VesselList = new SpecialisedObservableCollection<ReplicationRoomDetailListViewModel>(selectedVesselRoomDetail);
                    }
                }

            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// RaiseCommandChanges
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The getter creates the command if needed, so this check always passes and the
            // command is created at this point.
            if (SendMailCommand != null)
                SendMailCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Selections the changed.
        /// </summary>
        /// <param name="IsSelected">if set to <c>true</c> [is selected].</param>
        private void SelectionChanged(bool IsSelected)
        {
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// CanSendMail
        /// </summary>
        /// <returns></returns>
        private bool CanSendMail()
        {
            // For example, three rows with none ticked returns false, and ticking one makes it
            // true.
            return VesselList != null && VesselList.Any(x => x.IsSelected);
        }

        /// <summary>
        /// SendMail
        /// </summary>
        private async void SendMail()
        {
            // Nothing is sent unless the validation returns true, so a blank subject or body stops
            // the send here.
            if (Validate())
            {
                // Only ticked rows contribute, one site id per row.
                List<int> siteIds = VesselList.Where(x => x.IsSelected).Select(x => x.SiteId).ToList();

                SupportMailSendRequest request = new SupportMailSendRequest()
                {
                    MailCC = Email,
                    MailContext = MailContent,
                    MailSubject = MailSubject,
                    siteIds = siteIds,
                    isDrafted = true,
                    supportMailTemplates = _supportMailTemplate
                };

                bool response = false;

                this.AddIsBusy();
                // Any earlier token is released and a new one is created, so this send gets its
                // own cancellation scope.
                ReleaseCurrentCancelationToken();
                System.Threading.CancellationToken token = CreateCurrentCancelationToken();

                try
                {
                    // If the call is cancelled, response stays false and the warning alert below
                    // is shown.
                    response = await VMService.DataService.ReplicationCoreAPI.SendTemplateReminderMail(request, token);
                }
                catch (OperationCanceledException)
                {
                    //Cancelled
                }
                finally
                {
                    // The busy indicator is cleared whether the call succeeds, fails or is
                    // cancelled.
                    this.RemoveIsBusy();
                }

                if (response)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Mail sent successfully");
                    // Other view models listening on this token are told about the success before
                    // the dialog closes.
                    Messenger.Default.Send<bool>(true, "SupportIssueAddFromDashboard");
                    CloseAfterSave();

                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Error in sending the mail");
                }

            }
        }

        /// <summary>
        /// AddVariables
        /// </summary>
        private void AddVariables()
        {
            if (SelectedVariable != null)
            {
                // The variable text is always appended at the end of the body, not at the caret.
                // For example, "Dear Captain" becomes "Dear Captain" followed by the selected
                // VariableAppendText.
                MailContent += SelectedVariable.VariableAppendText;
            }
        }

        /// <summary>
        /// GetVariablesList
        /// </summary>
        private async void GetVariablesList()
        {
            List<SupportMailVariables> response = null;

            this.AddIsBusy();
            // This shares the current-token slot with SendMail, so starting one of them releases
            // the other's token.
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                response = await VMService.DataService.ReplicationCoreAPI.GetSupportMailVariables(token);
            }
            catch (OperationCanceledException)
            {
                //Cancelled
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled or empty call still leaves VariablesList as an empty list, never null.
            if (response != null)
            {
                VariablesList = response;
            }
            else
            {
                VariablesList = new List<SupportMailVariables>();
            }
        }

        #endregion

        #region Resource Cleaner

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // This must match the registration in the constructor exactly, token and handler
            // included, for it to be removed.
            Messenger.Default.Unregister<bool>(this, "TokenForGridSelection", SelectionChanged);
            _sendMailCommand = null;
            _addVariablesCommand = null;

            if (VesselList != null)
            {
                VesselList.Cleanup();
                VesselList = null;
            }

            if (VariablesList != null)
            {
                // The list is emptied before the property is nulled, so the binding sees no items.
                VariablesList.Clear();
                VariablesList = null;
            }
            base.Cleanup();
        }

        #endregion

    }
}
