/*
 * Backs a dialog that queues an Excel role permissions report for a selected role and opens the
 * file when it arrives. Initialise starts loading the role list without awaiting it, registers the
 * role validation rule and subscribes ReportCreated to the notification service's queue responses.
 * Print validates and starts PrintAsync, which fetches the report template, sets the role id
 * parameter, submits the request and stores the returned id in ReportRequestId. ReportCreated
 * compares each incoming response with that stored id, so only this dialog's latest request is
 * opened; Cleanup removes the subscription.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountMaintenance.ViewModel;
using EvraTo.Contracts.Custom.Accounts;

using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System.Windows;


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class ControlPermissionsReportDialogViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        //  Private Field.
        private List<RoleDetails> _roleList;
        /// <summary>
        /// Null until a role is picked; the validation rule rejects that, so Print does not reach
        /// PrintAsync without a role.
        /// </summary>
        private RoleDetails _selectedRole;
        private RelayCommand _printCommand;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Gets or sets the role list.
        /// </summary>
        public List<RoleDetails> RoleList
        {
            get { return _roleList; }
            set
            { Set(() => RoleList, ref _roleList, value); }
        }

        /// <summary>
        /// Gets or sets the selected role.
        /// </summary>
        public RoleDetails SelectedRole
        {
            get { return _selectedRole; }
            set
            {
                // Set returns true only on a real change, and the following call then raises a
                // second change notification for the same property.
                if (Set(() => SelectedRole, ref _selectedRole, value))
                {
                    RaisePropertyChanged(() => SelectedRole);
                }
            }
        }

        /// <summary>
        /// Print Request Id assigned by the Core Layer
        /// </summary>
        private string ReportRequestId { get; set; }

        #region Commands
        /// <summary>
        /// Gets the print command.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                // Built lazily on first read; Cleanup nulls the field.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }
        #endregion Commands

        #endregion Public Properties

        #region Public Constructors
        /// <summary>
        /// Public Constructor
        /// </summary>
        public ControlPermissionsReportDialogViewModel()
            : base("Role Permissions ", "Role Permissions")
        {
            // Designer-only sample data, so the role list and selection render without any service
            // call.
            if (IsInDesignMode)
            {
                RoleList = new List<RoleDetails>();

                RoleList.Add(new RoleDetails()
                {
                    RoleIdentifier = "123",
                    RoleName = "Abc"
                });

                SelectedRole = new RoleDetails()
                {
                    RoleIdentifier = "123",
                    RoleName = "Abc"
                };
            }
        }
        #endregion Public Constructors

        #region Protected Methods

        /// <summary>
        /// OnInitialised Event
        /// </summary>
        protected override void Initialise()
        {
            // An empty list is assigned first, so the non-null check in AddValidationRules passes
            // and the role rule is registered even while the load below is still running.
            RoleList = new List<RoleDetails>();

            //Load Combox Items
            Task getLanguageListTask = GetRoleList();

            // GetRoleList is not awaited, so this runs while roles may still be loading; RoleList
            // is replaced when the call completes.
            AddValidationRules();
            // The service holds a reference to this handler until Cleanup removes it, so every
            // queue response, whichever dialog sent it, reaches ReportCreated.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }
        #endregion Protected Methods
        #region Private Methods

        /// <summary>
        /// Prints the report.
        /// </summary>
        public void Print()
        {
            if (Validate())
            {
                Task printReport = PrintAsync();
            }
        }

        /// <summary>
        /// Prints the asynchronous.
        /// </summary>
        public async Task PrintAsync()
        {
            Contracts.DtoClasses.ReportLight report = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // The same token is used for the template lookup and the request submission.
            var token = CreateCurrentCancelationToken();

            try
            {
                report = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.ControlPermissionsReport.GetKeyValue(), token);
            }
            catch (System.OperationCanceledException)
            {
                //Do Nothing about it.
            }
            finally
            {
                RemoveIsBusy();
            }

            if (report != null)
            {
                // The format is fixed to Excel; this dialog offers no format choice.
                report.ReportFormat = ReportExportTypes.Excel;

                foreach (Contracts.DtoClasses.ReportLightTypes.ReportParameter p in report.ReportParameters)
                {
                    if (p.ParameterName.Contains("@roleId"))
                    {
                        // An empty string is sent when there is no role or its identifier is
                        // blank, though validation already requires a selected role.
                        p.ValueToSet = new List<object>() { (SelectedRole != null && !string.IsNullOrWhiteSpace(SelectedRole.RoleIdentifier) ? SelectedRole.RoleIdentifier : "") };
                    }
                }

                AddIsBusy();
                try
                {
                    // The returned id is kept so ReportCreated can recognise the matching response
                    // later.
                    ReportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(report, token);
                }
                catch (System.OperationCanceledException)
                {
                    //Do nothing about it
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(ReportRequestId))
                {
                    // The alert follows a successful submission; the file itself opens later, when
                    // ReportCreated receives the response carrying this id.
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report generated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                // Reached when the template lookup found nothing or was cancelled.
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// Send Messages to Core Layer
        /// </summary>
        private void SendRequestMessenger()
        {
            // Wraps the current ReportRequestId in a queue request with HideDownloadedDocumentOnUI
            // off and sends it on the default messenger, tagged with this dialog's
            // NavigationContext.ID.
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = ReportRequestId;
            request.HideDownloadedDocumentOnUI = false;
            EntityChangedMessage<CustomQueueRequest> msg = new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.ListingContentChanged, NavigationContext.ID);
            Messenger.Default.Send(msg);
        }

        /// <summary>
        /// Reports the created.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="reportGenerationMessage">The report generation message.</param>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Opens the file only when the response is non-null, carries the id of this dialog's
            // last request and points at a file that exists. Process.Start with a path opens it in
            // the application associated with its type.
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == this.ReportRequestId && System.IO.File.Exists(reportGenerationMessage.FilePath))
            {
                System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
            }
        }

        /// <summary>
        /// Adds the validation rules.
        /// </summary>
        private void AddValidationRules()
        {
            // True whenever Initialise calls this, because RoleList is set to an empty list just
            // before.
            if (RoleList != null)
            {
                AddPropertyValidation<RoleDetails>(() => SelectedRole, () =>
                {
                    return SelectedRole == null ? "Role is missing" : null;
                });
            }
        }

        /// <summary>
        /// Gets the role list.
        /// </summary>
        /// <returns></returns>
        private async Task GetRoleList()
        {
            AddIsBusy();

            //Get Cancellation Toke
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // If the call is cancelled, the assignment never runs and RoleList keeps the empty
            // list from Initialise.
            try
            {
                //Load by Role Name
                RoleList = await VMService.DataService.SSSharedAPI.GetAllRoleList(new GetRoleListRequest() { RoleName = string.Empty, LoadOnlyVesselRoles = false }, token);
            }
            catch (System.OperationCanceledException)
            {
            }

            RemoveIsBusy();
        }
        #endregion Private Methods
        #region IDisposable Members

        /// <summary>
        /// Cleans up.
        /// </summary>
        public override void Cleanup()
        {
            // The list is cleared and then released through the property, so bindings are notified
            // of the null.
            if (RoleList != null)
            {
                RoleList.Clear();
                RoleList = null;
            }

            if (SelectedRole != null)
            {
                SelectedRole = null;
            }
            //Remove Commands.
            _printCommand = null;

            // Unsubscribing detaches this instance from the service-wide event; without it,
            // responses would keep reaching ReportCreated after the dialog closes.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
        }
        #endregion IDisposable Members
    }
}
