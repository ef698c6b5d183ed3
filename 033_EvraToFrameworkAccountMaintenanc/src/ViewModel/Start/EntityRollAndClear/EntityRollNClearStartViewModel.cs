/*
 * Runs the entity roll-and-clear workflow: it loads the accounting companies available to the
 * current user into a selectable list, validates the selected company, and then either queues a
 * commit or requests a dry-run report. A commit needs a security permission and a confirmation
 * dialog. The commit's request id is kept in a field so that the notification service's
 * queue-response event can match it, open the produced file, clear the busy state and reload the
 * company list. A dry run instead builds an XLSX report request from the report's parameter list
 * and passes the returned id to a messenger broadcast. The grid can also be exported to a
 * spreadsheet or have its column filters cleared, and a command opens the history screen.
 */
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Data;
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Data;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityRollAndClear
{
    public class EntityRollNClearStartViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Id of the last queued commit; ReportCreated ignores any response whose ResponseId
        /// differs from it.
        /// </summary>
        private string _reportRequestId;
        private string _userId;
        private SpecialisedObservableCollection<AccountingCompanyPreviewViewModel> _companyList;

        private RelayCommand _viewCommitHistoryCommand;
        private RelayCommand<bool> _dryRunCommand;
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand<VGridView> _clearFilterCommand;

        #endregion


        #region Properties

        /// <summary>
        /// Gets or sets the CompanyList property.
        /// </summary>
        public SpecialisedObservableCollection<AccountingCompanyPreviewViewModel> CompanyList
        {
            get
            {
                return _companyList;
            }
            set
            {
                Set(() => CompanyList, ref _companyList, value);
            }
        }

        /// <summary>
        /// Navigates to the roll and clear commit history view.
        /// </summary>
        public RelayCommand ViewCommitHistoryCommand
        {
            get
            {
                return _viewCommitHistoryCommand ?? (_viewCommitHistoryCommand = new RelayCommand(ViewCommitHistory));
            }
        }

        public RelayCommand<bool> DryRunCommand
        {
            get
            {
                return _dryRunCommand ?? (_dryRunCommand = new RelayCommand<bool>(DryRun, CanDryRun));
            }
        }
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }
        #endregion


        #region Constructor

        /// <summary>
        /// Initialises a new instance of the EntityRollNClearStartViewModel
        /// </summary>
        public EntityRollNClearStartViewModel()
            : base("Entity - Roll And Clear", "Entity - Roll And Clear", new ResourceIcon("RollAndClearGeometry"))
        {
            // The notification service holds a reference to this handler until Cleanup removes it.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The user id is requested before the company list, so it is loaded before any company can
        /// be selected for a dry run.
        /// </summary>
        protected override async void Initialise()
        {
            _userId = await GetLoggedInUser();
            await GetCompanyList();
        }

        protected override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }

        private async Task GetCompanyList()
        {
            var searchRequest = new DataServices.Shared.Contracts.Accounts.AccountingCompanySearchRequest
            {
                IsQuickSearch = false,
                IsCalledForLookup = false
            };
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // An existing list is cleaned in place, and a fresh list replaces it below only if the
            // search returns rows; otherwise the cleaned list stays.
            if (_companyList != null)
            {
                _companyList.Cleanup();
            }
            else
                CompanyList = new SpecialisedObservableCollection<AccountingCompanyPreviewViewModel>();

            try
            {
                AddIsBusy();

                var result = await VMService.DataService.AccountsServiceCoreAPI.GetEntityAccCompanyByUser(searchRequest, token);

                RemoveIsBusy();

                if (result != null && result.Any())
                {
                    CompanyList = new SpecialisedObservableCollection<AccountingCompanyPreviewViewModel>(result.Select(l => new AccountingCompanyPreviewViewModel(l, NavigationContext)).ToList());
                    // The handler is attached to each new list so that selection changes
                    // re-evaluate the dry-run command.
                    CompanyList.OnSelectedItemChanged += OnCompanyListSelectedItemChanged;
                }
            }
            catch (OperationCanceledException) { } finally { RemoveIsBusy(); }
        }

        public override void RaiseCommandChanges()
        {
            if (_dryRunCommand != null)
            {
                _dryRunCommand.RaiseCanExecuteChanged();
            }

            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private void OnCompanyListSelectedItemChanged(AccountingCompanyPreviewViewModel obj)
        {
            RaiseCommandChanges();
        }

        private bool CanDryRun(bool isCommit)
        {
            // Without a selected company neither mode can run. For a commit (true) the result is
            // the permission of a module security key; a dry run (false) needs only the selection.
            if (CompanyList != null && CompanyList.SelectedItem != null)
            {
                bool isCommitSecurity = false;
                if (isCommit)
                {
                    var securityKey = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E2D1DDC9-22B5-4B81-B607-CDEF389E1634");

                    isCommitSecurity = securityKey.Permission;
                }
                else
                {
                    isCommitSecurity = true;
                }

                return isCommitSecurity;
            }
            return false;
        }

        private async void DryRun(bool isCommit)
        {
            if (isCommit)
            {
                // Commit path: RollAndClear starts only when the dialog closes with true, and its
                // task is not awaited inside the callback.
                var dialogParameter = new Common.Model.DialogParameters
                {
                    Content = "Are you sure you want to Roll and Clear company " + CompanyList.SelectedItem.AccountingCompanyId + "?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (value) =>
                    {
                        if (object.Equals(value, true))
                        {
                            var t = RollAndClear(CompanyList.SelectedItem.AccountingCompanyId, isCommit);
                        }
                    }
                };
                VMService.DialogService.Confirm(dialogParameter);
            }
            else
            {
                // Dry runs skip the confirmation.
                await RollAndClear(CompanyList.SelectedItem.AccountingCompanyId, isCommit);
            }
        }

        private async Task RollAndClear(string accountingCompanyId, bool isCommit)
        {
            // Releases any running request's token before validation.
            ReleaseCurrentCancelationToken();
            var cancelToken = GetCurrentCancellationToken();

            DataServices.Shared.Contracts.Accounts.RollAndClearValidationDetails rollAndClearValidation = new DataServices.Shared.Contracts.Accounts.RollAndClearValidationDetails();

            AddIsBusy();

            try
            {
                // On cancellation, the empty instance created above remains in use for the checks
                // below.
                rollAndClearValidation = await VMService.DataService.AccountsServiceCoreAPI.ValidateRollAndClear(accountingCompanyId, cancelToken);



            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (rollAndClearValidation.ErrorMessage != null && rollAndClearValidation.ErrorMessage.Any())
            {
                foreach (var error in rollAndClearValidation.ErrorMessage)
                {
                    // Messages that mention Fixed Asset are shown with Alert; every other message
                    // appears as a warning through AlertOnUI.
                    if (error.Contains("Fixed Asset"))
                    {
                        VMService.DialogService.Alert(error);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, error);

                    }

                }

                // A dry run still prints when exactly one message was reported and the service
                // marked the print as valid. A commit with any message, or a dry run with two or
                // more, stops here.
                if (rollAndClearValidation.ErrorMessage.Count == 1 && isCommit == false && rollAndClearValidation.IsPrintValid == true)
                {

                    await Print(accountingCompanyId, false);

                }
            }
            else
            {
                // With no messages, printing runs in the caller's mode, so a commit is queued and
                // a dry run produces its report.
                await Print(accountingCompanyId, isCommit);
            }
        }

        private async Task Print(string accountingCompanyId, bool isCommit)
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            if (isCommit)
            {
                // Busy stays on after a successful queue and is released by ReportCreated when the
                // queue answers with this id; it is released here only when no id came back.
                AddIsBusy();
                // The financial year end comes from the currently selected company, and the report
                // file name comes from the ENTITY_ROLL_AND_CLEAR key.
                EvraTo.Contracts.Custom.Accounts.RollAndClearRequest request = new EvraTo.Contracts.Custom.Accounts.RollAndClearRequest { CoyId = accountingCompanyId, FinancialYearEnd = CompanyList.SelectedItem.FinancialYearEndDate, IsCommit = isCommit, ReportFileName = EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.ENTITY_ROLL_AND_CLEAR) };

                try
                {
                    _reportRequestId = await VMService.DataService.AccountsServiceCoreAPI.ProcessEntityRollAndClearCommit(request, cancelToken);
                }
                catch (OperationCanceledException) { }

                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Report print request has been queued for processing.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "The request could not be completed. Please try again.");
                    RemoveIsBusy();
                }
            }
            else
            {
                AddIsBusy();
                EvraTo.Contracts.DtoClasses.ReportLight reportRequest = null;
                try
                {
                    // Dry-run branch: fetches the report definition by the same file-name key,
                    // then fills in its parameters.
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.ENTITY_ROLL_AND_CLEAR), cancelToken);
                }
                catch (OperationCanceledException) { } finally { RemoveIsBusy(); }

                if (reportRequest != null)
                {
                    String reportRequestId = null;
                    reportRequest.Name = "Entity roll and clear dry run report";
                    reportRequest.ReportFormat = DataServices.Shared.Enumerations.Common.ReportExportTypes.XLSX;
                    // Parameters are matched by a substring of their name. Each match gets a
                    // single-value list holding the company id, the commit flag (false here) or
                    // the user id.
                    foreach (var p in reportRequest.ReportParameters)
                    {
                        if (p.ParameterName.Contains("@sCOY_ID"))
                        {
                            p.ValueToSet = new System.Collections.Generic.List<object> { accountingCompanyId };
                        }
                        if (p.ParameterName.Contains("@bCommit"))
                        {
                            p.ValueToSet = new System.Collections.Generic.List<object> { isCommit };
                        }
                        if (p.ParameterName.Contains("@sUserLogin"))
                        {
                            p.ValueToSet = new System.Collections.Generic.List<object> { _userId };
                        }
                    }

                    AddIsBusy();

                    try
                    {

                        // A null or blank id here is reported below as a failure.
                        reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancelToken);

                    }
                    catch (OperationCanceledException) { } finally { RemoveIsBusy(); }

                    if (!string.IsNullOrWhiteSpace(reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Report print request has been queued for processing.");

                        // ReportCreated matches only _reportRequestId, which this branch leaves
                        // unchanged, so the messenger receiver tracks this request instead.
                        SendRequestMessenger(reportRequestId);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "The request could not be completed. Please try again.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "No details found");
                }
            }
        }

        private async Task<String> GetLoggedInUser()
        {
            DataServices.Shared.Contracts.Common.User reportedBy = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                reportedBy = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { } finally { RemoveIsBusy(); }

            // UserId is returned only when the display name is non-blank; otherwise the result is
            // null.
            if (reportedBy != null)
            {
                if (!string.IsNullOrWhiteSpace(reportedBy.UserDisplayName))
                {
                   
                    return reportedBy.UserId;
                }
            }
            return null;
        }

        private void SendRequestMessenger(String reportRequestId)
        {
            // The queued request asks the receiver to open the downloaded file and show a download
            // message; the message is tagged with this view's NavigationContext.ID.
            Common.Model.CustomQueueRequest request = new Common.Model.CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<Common.Messaging.EntityChangedMessage<Common.Model.CustomQueueRequest>>(new Common.Messaging.EntityChangedMessage<Common.Model.CustomQueueRequest>(request, Common.Messaging.ChangeTypes.Add, NavigationContext.ID));

        }

        private async void ReportCreated(object sender, Common.Model.CustomQueueResponse reportGenerationMessage)
        {
            // Responses for other requests are ignored. The file is opened only if the response
            // reports success and the file exists, but busy is cleared and the company list is
            // reloaded in either case.
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId)
            {
                if (System.IO.File.Exists(reportGenerationMessage.FilePath) && reportGenerationMessage.IsSuccess)
                {
                    System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Report generated successfully.");
                }
                RemoveIsBusy();
                await GetCompanyList();
            }
        }

        private void ViewCommitHistory()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateEntityRollNClearHistoryView(NavigationContext);
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && (dataGrid.FilterDescriptors != null))
            {
                // Notifications are suspended while each column's filters are cleared, so
                // listeners get one update rather than one per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        private bool CanClearFilters(VGridView arg)
        {
            // Enabled whenever a grid is passed.
            return arg != null ? true : false;
        }

        private async void Export(VGridView gridView)
        {
            // Skipped while the company list reports busy; the export task is started without
            // being awaited.
            if (CompanyList != null && !CompanyList.IsBusy)
            {
                var t = ExportAsync(gridView);
            }
        }

        private async Task ExportAsync(VGridView grid)
        {
            // The name joins the title, the short date and an unpadded hour-minute-second, e.g.
            // 14-5-9 at 14:05:09; the extension is appended below.
            string fileName = string.Format("{0} - {1} {2}-{3}-{4}", Title, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            string header = string.Format("Accounting Companies - Roll And Clear Report");

            var formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            var stream = new System.IO.MemoryStream();

            var workbook = ExportGridHelper.CreateWorkbook(grid, header);
            formatProvider.Export(workbook, stream);
            // The stream is rewound so that the download processor reads the workbook from its
            // first byte.
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            EvraTo.Contracts.Custom.Document.ShipSureDocumentDownloadResponse response = new EvraTo.Contracts.Custom.Document.ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
           response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            string downloadFilePath = null;
            try
            {
                // A cancellation leaves the path null, so no success message is shown and no file
                // is opened.
                downloadFilePath = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new Common.Model.CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            }
            catch (OperationCanceledException) { } finally
            {
                RemoveIsBusy();
            }
            if (!string.IsNullOrWhiteSpace(downloadFilePath))
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Data Exported Successfully.");

                System.Diagnostics.Process.Start(downloadFilePath);
            }

        }

        public override void Cleanup()
        {
            // Detaches the handler attached in the constructor, so the service no longer
            // references this view model.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            if(_companyList != null)
            {
                _companyList.Cleanup();
                _companyList = null;
            }

            _dryRunCommand = null;
            _exportCommand = null;
            _clearFilterCommand = null;
            _viewCommitHistoryCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
