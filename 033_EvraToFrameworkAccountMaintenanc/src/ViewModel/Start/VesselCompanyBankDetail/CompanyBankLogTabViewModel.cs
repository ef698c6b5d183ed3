/*
 * Shows, prints and exports the audit log of one accounting company's bank details inside a tab.
 * Refresh stores the company id from its parameter and starts a load that replaces
 * CompanyLogsList. A Messenger subscription on this navigation context's ID re-runs Refresh
 * whenever an AccountingCompanyPreviewWrapperViewModel is sent on that channel. PrintAsync depends
 * on the id stored by Refresh: it fetches a report definition, fills in its parameters and queues
 * a PDF request, then passes the returned request id on through an EntityChangedMessage. Export
 * writes the grid to an xlsx stream and opens the saved file, and ClearFilterCommand clears every
 * column filter.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselCompanyBankDetail
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using EvraTo.Contracts.Custom.Document;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.Helper.Data;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Resource.Controls;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
    using Telerik.Windows.Documents.Spreadsheet.Model;

    public class CompanyBankLogTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Fields

        /// <summary>
        /// Replaced as a whole by each load that returns data rather than edited in place, and null
        /// until the first such load.
        /// </summary>
        private SpecialisedObservableCollection<CompanyBankAuditLogDetailViewModel> _companyLogsList;
        /// <summary>
        /// Id returned by the last print request; a null or blank value is reported to the user as
        /// a failed request.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Set only by Refresh; PrintAsync does nothing while it is null or blank.
        /// </summary>
        private string _accountingCompanyId;
        #endregion

        #region Properties

        public SpecialisedObservableCollection<CompanyBankAuditLogDetailViewModel> CompanyLogsList
        {
            get { return _companyLogsList; }
            set { this.Set(() => this.CompanyLogsList, ref _companyLogsList, value); }
        }

        #endregion

        #region Commands
        private RelayCommand _printCommand;

        public RelayCommand PrintCommand
        {
            get
            {
                // Created on first access, and rebuilt after Cleanup nulls the field; GetAuditLogs
                // re-evaluates CanPrint after each load.
                return _printCommand ?? (_printCommand = new RelayCommand(PrintAsync, CanPrint));
            }
        }

        private RelayCommand<VGridView> _clearFilterCommand;

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // Enabled only when the view passes a grid as the command parameter.
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }

        private RelayCommand<VGridView> _exportCommand;

        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // Has no CanExecute, so it is always enabled; Export checks the list and the busy
                // state itself.
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(this.Export));
            }
        }

        #endregion

        #region Constructors

        public CompanyBankLogTabViewModel(INavigationContext navigationContext) : base(navigationContext, "LOGS", true, false)
        {
            // The token limits reloads to messages sent on this context's ID; the handler ignores
            // the payload and reloads from the current Parameter.
            Messenger.Default.Register<AccountingCompanyPreviewWrapperViewModel>(this, this.NavigationContext.ID, this.RefreshAuditLog);
        }

        /// <summary>
        /// Design-time constructor; it registers no message handler, so it never reloads on
        /// messages.
        /// </summary>
        public CompanyBankLogTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "LOGS", false)
        {
        }

        #endregion

        #region Methods

        private bool CanPrint()
        {
            // Printing is allowed only when at least one log row is loaded.
            return CompanyLogsList != null && CompanyLogsList.Any();
        }

        /// <summary>
        /// Declared async void, so Refresh cannot await it and continues while the request is still
        /// in flight.
        /// </summary>
        private async void GetAuditLogs(string coyId)
        {
            this.AddIsBusy();
            try
            {
                // An empty id skips the request, but the finally block still balances AddIsBusy
                // with RemoveIsBusy.
                if (!string.IsNullOrEmpty(coyId))
                {
                    // Releases the previous token before creating the one used by this request.
                    this.ReleaseCurrentCancelationToken();
                    var cancellationToken = this.CreateCurrentCancelationToken();
                    var logs = await this.VMService.DataService.AccountsServiceCoreAPI.GetCompanyBankAuditLogs(coyId, cancellationToken);

                    // A null result keeps the old rows, while an empty result replaces them with
                    // an empty list and so disables Print.
                    if (logs != null)
                    {
                        this.CompanyLogsList = new SpecialisedObservableCollection<CompanyBankAuditLogDetailViewModel>(logs.Select(l => new CompanyBankAuditLogDetailViewModel(l, this.NavigationContext)).ToList());
                    }
                    this.PrintCommand.RaiseCanExecuteChanged();
                }
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

        }

        private void RefreshAuditLog(AccountingCompanyPreviewWrapperViewModel obj)
        {
            // Does nothing until a Parameter is present.
            if (this.Parameter != null)
                this.Refresh(this.Parameter);
        }

        private async void PrintAsync()
        {
            // Without a company id from an earlier Refresh, the command returns silently with no
            // message.
            if (!string.IsNullOrWhiteSpace(this._accountingCompanyId))
            {
                ReportLight reportRequest = null;
                this.AddIsBusy();
                // The report lookup and the queue request below both use this token.
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();
                try
                {
                    // Looks up the report definition by the key of the
                    // ReportMaster.VesselAccountCompanyAuditLogs value.
                    reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.VesselAccountCompanyAuditLogs), token);
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
                
                // A null result covers both a missing definition and a cancelled lookup, and both
                // show "No details found."
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes._PDF;

                    // Parameters are matched by substring, so any name containing
                    // "@accountingCompanyId" or "VesselName" is filled; a name containing both is
                    // set twice, and the second value wins.
                    foreach (var p in reportRequest.ReportParameters)
                    {
                       
                        if (p.ParameterName.Contains("@accountingCompanyId"))
                        {
                            p.ValueToSet = new List<object>() { this._accountingCompanyId };
                        }

                        if (p.ParameterName.Contains("VesselName"))
                        {
                            // Falls back to a single space when there is no parameter or its
                            // display name is blank.
                            p.ValueToSet = new List<object>() { this.Parameter != null && !string.IsNullOrWhiteSpace(this.Parameter.AccountingCompanyDisplay) ? this.Parameter.AccountingCompanyDisplay : " " };
                        }
                    }

                    this.AddIsBusy();
                    try
                    {
                        this._reportRequestId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    }
                    catch (OperationCanceledException ex)
                    {
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }
                    
                    if (!string.IsNullOrWhiteSpace(this._reportRequestId))
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        SendRequestMessenger(this._reportRequestId);
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
        }

        /// <summary>
        /// Sends the request id as an Add change on this context's ID; the flags ask the receiver
        /// to open the downloaded file and show the success text.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Add, this.NavigationContext.ID));
        }

        /// <summary>
        /// The file is named from fileName plus the provider's first supported extension, for
        /// example "Logs Report" + ".xlsx".
        /// </summary>
        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = "Logs Report";
            // With no Parameter the header becomes "  - Logs", with an empty name between the
            // spaces.
            string header = string.Format(" {0} - Logs", this.Parameter != null ? this.Parameter.AccountingCompanyDisplay : string.Empty);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            System.IO.Stream stream = new System.IO.MemoryStream();

            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header);

            formatProvider.Export(workbook, stream);
            // Rewinds the stream so the download service reads the workbook from its first byte.
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            var downloadRequest = new ShipSureDocumentDownloadResponse();
            downloadRequest.ByteStream = stream;
            downloadRequest.Identifier = fileName + formatProvider.SupportedExtensions.First();

            this.AddIsBusy();
            string path = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(downloadRequest, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            this.RemoveIsBusy();
            // An empty path means nothing was saved, so no message is shown and nothing is opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Data Exported successfully.");
                // Opens the exported file with the application the system associates with its
                // type.
                System.Diagnostics.Process.Start(path);
            }
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Suspending notifications lets the grid re-filter once after all columns are
                // cleared instead of once per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        private bool CanClearFilters(VGridView arg)
        {
            return arg != null ? true : false;
        }

        private async void Export(VGridView gridView)
        {
            // Skipped before any logs are loaded and while a load, print or export holds the busy
            // state.
            if (this.CompanyLogsList != null && this.IsBusy == false)
                await this.ExportAsync(gridView);
        }

        private void RaiseCommandChanges()
        {
            // Only the clear-filter command is re-evaluated here, because GetAuditLogs updates
            // Print after each load.
            if (this._clearFilterCommand != null)
                this._clearFilterCommand.RaiseCanExecuteChanged();
        }

        #endregion

        #region Model Data Operations

        /// <summary>
        /// A null parameter keeps the stored id and skips loading, but still updates commands and
        /// calls the base Refresh.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                this._accountingCompanyId = parameter.AccountingCompanyId;
                // Not awaited, so base.Refresh runs before the logs arrive.
                this.GetAuditLogs(parameter.AccountingCompanyId);
            }

            this.RaiseCommandChanges();
            base.Refresh(parameter);
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            if (this._companyLogsList != null)
            {
                // Cleans up the list's contents before dropping the reference; the command fields
                // are nulled so their getters build new ones on later access.
                this._companyLogsList.Cleanup();
                this._companyLogsList = null;
            }

            this._printCommand = null;
            this._exportCommand = null;
            this._clearFilterCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
