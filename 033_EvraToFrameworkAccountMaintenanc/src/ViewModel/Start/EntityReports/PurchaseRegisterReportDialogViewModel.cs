/*
 * Drives a dialog that requests a purchase or sales register report for one accounting company
 * over a date range. RefreshAsync reads the sales flag from its JSON parameter, then builds the
 * title, the validation rules and the company lookup, and subscribes to queue notifications.
 * Picking a company fills in the previous calendar month as the default range. Printing validates
 * first, then takes one of two paths: a text-format request, whose finished file is opened when a
 * matching queue response reaches ReportCreated, or a stored report definition filled with the
 * company and dates and queued as Excel, whose request id is passed on through the messenger.
 * Cleanup detaches the notification handler that RefreshAsync attached.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System.IO;
using System.Diagnostics;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Model;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class PurchaseRegisterReportDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Holds the id returned for the latest queued Excel request; it is passed to
        /// SendRequestMessenger and is never compared in ReportCreated.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Holds the id returned for the latest text-format request; ReportCreated acts only on
        /// queue responses whose ResponseId equals this value, so each new text request changes
        /// which response the dialog will open.
        /// </summary>
        private string _reportRequestIdText;

        #region [====LookUps====]

        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get => _accountingCompanyLookup;
            set => Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
        }

        #endregion

        #region [====Properties====]

        /// <summary>
        /// Set only by the lookup callback; the validation rule rejects null or empty, and both
        /// print paths send it as the company value.
        /// </summary>
        private string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
        }

        /// <summary>
        /// Only the calendar date is sent: PrintExport rebuilds it from year, month and day, so any
        /// time of day is dropped.
        /// </summary>
        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get => _fromDate;
            set => Set(() => FromDate, ref _fromDate, value);
        }

        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get => _toDate;
            set => Set(() => ToDate, ref _toDate, value);
        }

        private bool _isExcel;
        public bool IsExcel
        {
            get => _isExcel;
            set => Set(() => IsExcel, ref _isExcel, value);
        }

        /// <summary>
        /// Chooses the PrintExport path: true sends a text-format request, false queues the stored
        /// report definition as Excel.
        /// </summary>
        private bool _isText;
        public bool IsText
        {
            get => _isText;
            set => Set(() => IsText, ref _isText, value);
        }

        /// <summary>
        /// Read from the IsCalledForSales entry of the RefreshAsync parameter; it picks both the
        /// dialog title and whether the sales or purchase report is requested.
        /// </summary>
        private bool _isForSales;
        public bool IsForSales
        {
            get => _isForSales;
            set => Set(() => IsForSales, ref _isForSales, value);
        }

        #endregion

        #region [====Commands====]

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            // Created on first read and reused until Cleanup clears the field.
            get
            {
                if (_printCommand != null) return _printCommand;
                _printCommand = new RelayCommand(Print);
                return _printCommand;
            }
        }
        #endregion

        #region [====Constructors====]

        /// <summary>
        /// No titles are given to the base here; InitialiseLookups sets Title once IsForSales is
        /// known.
        /// </summary>
        public PurchaseRegisterReportDialogViewModel()
            : base(null, null, null)
        {
        }

        /// <summary>
        /// The parameter must be JSON text for a dictionary, and the IsCalledForSales value is cast
        /// directly to bool, so it has to deserialize as a boolean. The lookup, the title and the
        /// validation rules are built only when a parameter is given.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> input = SharedFunctions.ConvertJsonToObject<Dictionary<string, object>>(parameter.ToString());
                if (input != null && input.ContainsKey("IsCalledForSales"))
                {
                    IsForSales = (bool)input["IsCalledForSales"];
                }

                InitialiseLookups();
            }

            // Excel is set as the selected output on every refresh.
            IsExcel = true;

            // Subscribe for notification about ready file
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;

            Refresh(parameter);
        }

        /// <summary>
        /// IsForSales must be set before this runs, because it decides Title. The validation rules
        /// are registered before the lookup is created, and Initialise runs last.
        /// </summary>
        public void InitialiseLookups()
        {


            if (IsForSales)
            {
                Title = "Sales Register Report";
            }
            else
            {
                Title = "Purchase Register Report";
            }
            CreateValidationRules();
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            Initialise();
        }

        private void CreateValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () => string.IsNullOrEmpty(AccountingCompanyId) ? "Entity name is missing." : null);
            AddPropertyValidation(() => FromDate, () =>
            {
                string error = string.Empty;

                if (!FromDate.HasValue)
                {
                    error = "From date is missing.";
                }

                return error;
            });
            // The order check runs only when both dates exist, so a missing ToDate always reports
            // the missing message, and equal dates pass.
            AddPropertyValidation(() => ToDate, () =>
            {
                string error = string.Empty;

                if (!ToDate.HasValue)
                {
                    error = "To date is missing.";
                }
                else if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    error = "To Date should be greater than or equal to From Date.";
                }
                return error;
            });


        }

        /// <summary>
        /// A selected company sets ToDate to the last day of the previous month and FromDate to the
        /// first day of that month. If today is in March, the range becomes the whole of February;
        /// in January it becomes the previous December. Clearing the selection sets the id to null
        /// and leaves the dates unchanged.
        /// </summary>
        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            AccountingCompanyId = accountingCompany?.AccountingCompanyId;
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                DateTime today = DateTime.Now;
                ToDate = new DateTime(today.Year, today.Month, 1).AddDays(-1);
                if (ToDate.HasValue)
                {
                    FromDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, 1);
                }
            }
            // Makes command availability be checked again after the selection changes.
            RaiseCommandChanges();
        }

        #endregion

        #region [====METHODS====]

        /// <summary>
        /// The export starts without being awaited, so Print returns at once; progress is shown
        /// through AddIsBusy and RemoveIsBusy inside PrintExport.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
                Task task = PrintExport();
            }
        }
        private async Task PrintExport()
        {
            if (IsText)
            {
                // FromDate.Value and ToDate.Value depend on Validate having rejected missing
                // dates. Each date is rebuilt from year, month and day, so 14:30 on a day is sent
                // as midnight of that day.
                ReportTextFormatRequest _reportTextFormatRequest = new ReportTextFormatRequest
                {
                    AccountingCompanyId = AccountingCompanyId,
                    FromDate = new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day),
                    ToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day),
                    ReportRptName = IsForSales ? InvoiceReportMaster.SalesRegisterSummary : InvoiceReportMaster.PurchaseRegisterSummary
                };

                AddIsBusy();
                // The previous token is released and a fresh one is created for this call. If the
                // call is cancelled, the catch below swallows the exception and no new id is
                // assigned.
                ReleaseCurrentCancelationToken();
                var cancelationToken = CreateCurrentCancelationToken();

                if (_reportTextFormatRequest != null)
                {
                    try
                    {
                        _reportRequestIdText = await VMService.DataService.AccountsServiceCoreAPI.TextFormatReport(_reportTextFormatRequest, cancelationToken);
                    }
                    catch (OperationCanceledException) { /* This is fine - see CancelCancelationToken */ }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // The alert only says whether the request was queued; the file itself is
                    // opened later by ReportCreated.
                    AlertMessages(_reportRequestIdText);
                }
                else
                {
                    FailureAlertMessage();
                }
            }
            else
            {


                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelationToken = CreateCurrentCancelationToken();

                // Stays null if the lookup is cancelled or finds nothing, which leads to the No
                // details found alert.
                ReportLight reportRequest = null;

                try
                {
                    if (IsForSales)
                    {
                        // The sales or purchase register definition is fetched using its file-name
                        // key.
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.SalesRegisterReport.GetKeyValue(), cancelationToken);
                    }
                    else
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.PurchaseRegisterReport.GetKeyValue(), cancelationToken);
                    }
                }
                catch (OperationCanceledException) { /* This is fine - see CancelCancelationToken */ }
                finally
                {
                    RemoveIsBusy();
                }

                if (reportRequest != null)
                {
                    // This path always exports as Excel.
                    reportRequest.ReportFormat = ReportExportTypes.Excel;

                    // Parameters are matched by substring of their names. Each value is wrapped in
                    // a single-item list, and the dates are reduced to midnight of their day.
                    foreach (ReportParameter parameter in reportRequest.ReportParameters)
                    {
                        if (parameter.ParameterName.Contains("@COY_ID"))
                        {
                            parameter.ValueToSet = new List<object> { AccountingCompanyId };
                        }
                        if (parameter.ParameterName.Contains("@FromDate"))
                        {
                            parameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day) };
                        }
                        if (parameter.ParameterName.Contains("@ToDate"))
                        {
                            parameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) };
                        }
                    }

                    AddIsBusy();
                    // A second fresh token replaces the lookup's token for the submit call.
                    ReleaseCurrentCancelationToken();
                    var cancelationToken1 = CreateCurrentCancelationToken();
                    try
                    {
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancelationToken1);
                    }
                    catch (OperationCanceledException) { /* This is fine - see CancelCancelationToken */ }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    AlertMessages(_reportRequestId);
                    // Only a non-blank id is passed on to the messenger.
                    if (!string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        SendRequestMessenger(_reportRequestId);
                    }
                }
                else
                {
                    FailureAlertMessage();
                }
            }
        }
        /// <summary>
        /// Wraps the request id in a request that asks for the downloaded file to be opened and a
        /// success message to be shown. It broadcasts this on the default messenger as a Referral
        /// change, tagged with this dialog's navigation context id.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest
            {
                RequestId = _reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully."
            };
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Referral, NavigationContext.ID));
        }
        /// <summary>
        /// A null or blank id counts as failure; any other id counts as queued.
        /// </summary>
        private void AlertMessages(string reportrequestid)
        {
            if (!string.IsNullOrWhiteSpace(reportrequestid))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }
        private void FailureAlertMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
        }

        /// <summary>
        /// Called by the notification service for queue responses, and only the response matching
        /// the last text-format request is handled. On success, if the file exists, Process.Start
        /// opens it with its associated program; otherwise a failure alert is shown.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null)
            {
               if ((reportGenerationMessage.ResponseId == _reportRequestIdText))
                {
                    if (reportGenerationMessage.IsSuccess && File.Exists(reportGenerationMessage.FilePath))
                    {

                        Process.Start(reportGenerationMessage.FilePath);
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report generated successfully.");


                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                    }
                }
            }
        }
        #endregion

        #region [====Cleanup====]

        /// <summary>
        /// Removing ReportCreated here balances the subscription made in RefreshAsync; without it
        /// the notification service keeps a reference to this dialog and keeps calling the handler.
        /// The fields are cleared directly, without change notification.
        /// </summary>
        public override void Cleanup()
        {
            _accountingCompanyLookup?.Cleanup();
            _accountingCompanyLookup = null;
            _printCommand = null;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }

        #endregion

    }
}
