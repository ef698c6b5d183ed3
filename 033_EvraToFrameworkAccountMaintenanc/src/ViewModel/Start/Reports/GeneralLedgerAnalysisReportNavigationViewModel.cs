/*
 * Drives a screen that queues a general ledger analysis report in one of two modes, chosen by
 * RefreshAsync from the "CoyType" entry of its parameter: entity mode, which uses an accounting
 * company lookup, or vessel mode, which uses a vessel lookup. Picking a vessel copies its
 * accounting company id and starts two service lookups that fill in the company name and a default
 * date range. Print runs validation and then hands off to PrintAsync or PrintAsyncEntity. Each of
 * these loads a report definition, fills its named parameters and queues it. In vessel mode
 * ReportCreated opens the finished file, and in entity mode SendRequestMessenger passes the
 * request id on through the messenger.
 */
using GalaSoft.MvvmLight.Command;

using Microsoft.Practices.ServiceLocation;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

using DesignNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// In this class each AddIsBusy is paired with a RemoveIsBusy, either in a finally block or in
    /// the same method, so the busy state clears after success, cancellation or failure.
    /// </summary>
    public class GeneralLedgerAnalysisReportNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        private VesselLookupControlViewModel _vesselLookupControl;
        private string _accountingCompanyId;
        private string _vesselAccountingCompannyName;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private bool _isNonZeroBalancesOnly;
        /// <summary>
        /// Only PrintAsync sets this id, and ReportCreated compares incoming queue responses
        /// against it. The entity path keeps its request id in a local variable instead.
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// Cleanup uses this backing field directly rather than going through the property.
        /// </summary>
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        /// <summary>
        /// Set by RefreshAsync and read by the design-time constructor, by the AccountingCompanyId
        /// validation message and by Print to pick the print path.
        /// </summary>
        private bool _isForEntityGeneralLedgerAnalysis;
        /// <summary>
        /// PrintAsyncEntity reads these three format flags to choose both the report definition and
        /// the export format. PrintAsync ignores them.
        /// </summary>
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;

        #endregion Fields

        #region Properties

        public VesselLookupControlViewModel VesselLookupControl { get { return _vesselLookupControl; } set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); } }

        public string AccountingCompanyId { get { return _accountingCompanyId; } set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); } }

        public string VesselAccountingCompanyName { get { return _vesselAccountingCompannyName; } set { Set(() => VesselAccountingCompanyName, ref _vesselAccountingCompannyName, value); } }

        public DateTime? FromDate { get { return _fromDate; } set { Set(() => FromDate, ref _fromDate, value); } }

        public DateTime? ToDate { get { return _toDate; } set { Set(() => ToDate, ref _toDate, value); } }

        public bool IsNonZeroBalancesOnly { get { return _isNonZeroBalancesOnly; } set { Set(() => IsNonZeroBalancesOnly, ref _isNonZeroBalancesOnly, value); } }
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup { get { return _accountingCompanyLookup; } set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); } }
        public bool IsForEntityGeneralLedgerAnalysis { get { return _isForEntityGeneralLedgerAnalysis; } set { Set(() => IsForEntityGeneralLedgerAnalysis, ref _isForEntityGeneralLedgerAnalysis, value); } }
        public bool IsPDF { get { return _isPDF; } set { Set(() => IsPDF, ref _isPDF, value); } }
        public bool IsExcel { get { return _isExcel; } set { Set(() => IsExcel, ref _isExcel, value); } }
        public bool IsWord { get { return _isWord; } set { Set(() => IsWord, ref _isWord, value); } }
        #region Commands

        private RelayCommand _printCommand;
        /// <summary>
        /// Created on first access. Cleanup clears the field, so a later access would build a new
        /// command.
        /// </summary>
        public RelayCommand PrintCommand { get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); } }

        #endregion Commands

        #endregion Properties

        #region Constructors

        public GeneralLedgerAnalysisReportNavigationViewModel()
            : base("General Ledger Analysis", "General Ledger Analysis", (BaseIconViewModel)null)
        {
            // At design time this gives the designer a sample vessel selection and today's dates.
            // The entity flag still holds its default false here, so the vessel branch is the one
            // taken.
            if (IsInDesignMode)
            {
                if (!IsForEntityGeneralLedgerAnalysis)
                {
                    var navigationContext = DesignNavigationContext.DesignContext();

                    VesselLookupControl = new VesselLookupControlViewModel(navigationContext, null, true) { SelectedItem = new BaseScrollItem<VesselLookupWrapper> { Entity = new VesselLookupWrapper(new ManagementVesselDetail() { VesselId = "GLAS001", VesselName = "PHOENIX BEAUTY", AccountingCompanyId = "3480" }) } };
                }

                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
            }
        }

        #endregion Constructors

        #region Methods

        protected override void Initialise()
        {
            // The validation rules are registered before base initialisation runs.
            CreateValidationRules();

            base.Initialise();
        }

        public async override Task RefreshAsync(object parameter)
        {
            // A null parameter skips all mode setup and is passed straight to base.Refresh.
            if (parameter != null)
            {
                Dictionary<string, object> input;
                if (parameter is Dictionary<string, object>)
                    input = parameter as Dictionary<string, object>;
                else
                {
                    // Any parameter that is not already a dictionary is turned into text and
                    // deserialized from JSON. The resulting dictionary must contain a "CoyType"
                    // key, because a missing key makes the indexer below throw
                    // KeyNotFoundException.
                    input = parameter.ToString().ConvertJsonToObject<Dictionary<string, object>>();
                }

                if (input["CoyType"].ToString() == EnumsHelper.GetKeyValue(AccountingCompanyType.Entity))
                {
                    IsForEntityGeneralLedgerAnalysis = true;
                }
                else
                {
                    IsForEntityGeneralLedgerAnalysis = false;
                }

                // Entity mode defaults to non-zero balances only and to Excel output. Vessel mode
                // subscribes ReportCreated instead, because only the vessel print path listens for
                // queue responses.
                if (IsForEntityGeneralLedgerAnalysis)
                {
                    IsNonZeroBalancesOnly = true;
                    IsExcel = true;
                    AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
                }
                else
                {
                    VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
                    // The handler is removed before it is added, so repeated refreshes do not
                    // attach ReportCreated more than once.
                    ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
                    ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
                }
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Three rules are registered: a company id is required, with a message worded for the
        /// current mode; a from date is required; and a to date is required and must not be earlier
        /// than the from date.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                if (IsForEntityGeneralLedgerAnalysis)
                {
                    return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null;
                }
                else
                {
                    return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null;
                }

            });

            AddPropertyValidation(() => FromDate, () =>
            {
                string msg = string.Empty;

                if (FromDate == null && FromDate == null)
                {
                    msg = "From date is missing.";
                }

                return msg;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                string msg = string.Empty;

                if (ToDate == null && ToDate == null)
                {
                    msg = "To date is missing.";
                }

                // This check runs after the missing-date check, so its message replaces any
                // earlier one. For example, a from date of 10 March and a to date of 1 March
                // produce only the ordering message.
                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    msg = "To Date should be greater than or equal to From Date.";
                }

                return msg;
            });
        }

        /// <summary>
        /// When the selection is null, has no entity, or has a blank company id, both
        /// AccountingCompanyId and VesselAccountingCompanyName are cleared and no lookups start.
        /// Otherwise the id is copied and two lookups start, sharing one fresh token.
        /// </summary>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            AccountingCompanyId = selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId) ? selectedVessel.Entity.AccountingCompanyId : null;

            if (selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId))
            {
                AddIsBusy();
                // The current token is released before a new one is created, so these lookups run
                // under their own token.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                // The combined task is not awaited, so RemoveIsBusy below runs before either
                // lookup finishes. Each lookup then calls RemoveIsBusy again in its own finally
                // block, so each lookup is given its own AddIsBusy here.
                AddIsBusy();
                AddIsBusy();
                // Both lookups run at the same time with the same token. One fills in the company
                // name and the other fills in the date range.
                Task.WhenAll(GetAccountingCompanyDetailsAsync(selectedVessel.Entity.AccountingCompanyId, token),
                        GetAccountingCompanyByCoyIdAsync(selectedVessel.Entity.AccountingCompanyId, token));

                RemoveIsBusy();
            }
            else
            {
                VesselAccountingCompanyName = null;
            }
        }

        /// <summary>
        /// Fetches the company preview for the given id and copies its name into
        /// VesselAccountingCompanyName. If the call is cancelled, the preview stays null and the
        /// name is left unchanged.
        /// </summary>
        private async Task GetAccountingCompanyDetailsAsync(string accountingCompanyId, CancellationToken token)
        {
            AccountingCompanyPreview accountingCompanyPreview = null;

            try
            {
                accountingCompanyPreview = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest { AccountingCompanyId = accountingCompanyId, IsCalledFromAP = false }, token);
            }
            catch (OperationCanceledException) { /* its okay, the cancellation token was intentionally used to interrupt */ }
            finally
            {
                RemoveIsBusy();
            }

            // This check runs after the finally block, so the busy count has already dropped by
            // the time the name is set.
            if (accountingCompanyPreview != null)
            {
                VesselAccountingCompanyName = accountingCompanyPreview.AccountingCompanyName;
            }
        }

        /// <summary>
        /// Sends the same company request but uses the result to set a default range. For example,
        /// a financial year that starts on 1 April gives FromDate = 1 April and ToDate = today at
        /// midnight.
        /// </summary>
        private async Task GetAccountingCompanyByCoyIdAsync(string accountingCompanyId, CancellationToken token)
        {
            AccountingCompanyPreview accountingCompanyPreview = null;

            try
            {
                accountingCompanyPreview = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest { AccountingCompanyId = accountingCompanyId, IsCalledFromAP = false }, token);
            }
            catch (OperationCanceledException) { /* its okay, the cancellation token was intentionally used to interrupt */ }
            finally
            {
                RemoveIsBusy();
            }

            if (accountingCompanyPreview != null)
            {
                FromDate = accountingCompanyPreview.FinancialYearStartDate;
                ToDate = DateTime.Now.Date;
            }
        }

        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            // A cleared selection sets the id to null, which makes the "Entity name is missing."
            // rule fail.
            AccountingCompanyId = accountingCompany?.AccountingCompanyId;
        }

        private void Print()
        {
            // Nothing is printed unless every rule passes. The async print is discarded rather
            // than awaited, so Print returns at once.
            if (Validate())
            {
                if (IsForEntityGeneralLedgerAnalysis)
                    _ = PrintAsyncEntity();
                else
                    _ = PrintAsync();
            }
        }

        /// <summary>
        /// The vessel print path. It always asks for Excel output, whatever the format flags hold.
        /// </summary>
        private async Task PrintAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.GeneralLedgerAnalysisVessel), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Excel;

                    // Parameters are matched by substring, so any parameter name that contains a
                    // key is filled. Every key is tested against every parameter, and a name that
                    // matches several keys keeps the value from the last match.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@COY_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { AccountingCompanyId };
                        }

                        if (reportParameter.ParameterName.Contains("@FromDate"))
                        {
                            // This relies on validation having required both dates; a null date
                            // here would make .Value throw InvalidOperationException. The time
                            // part and the kind are dropped, so a local 15:30 value becomes
                            // midnight of the same day with an Unspecified kind.
                            reportParameter.ValueToSet = new List<object> { DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new List<object> { DateTime.SpecifyKind(ToDate.Value.Date, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@NonZeroBalanceOnly"))
                        {
                            reportParameter.ValueToSet = new List<object> { IsNonZeroBalancesOnly };
                        }

                        if (reportParameter.ParameterName.Contains("@FLEET_ID"))
                        {
                            // The fleet parameter is always sent as an empty string in this path.
                            reportParameter.ValueToSet = new List<object> { string.Empty };
                        }
                    }

                    // The id is kept in the field so that ReportCreated can recognise the matching
                    // queue response later.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);

                    if (string.IsNullOrEmpty(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException) { /* its okay, the cancellation token was intentionally used to interrupt */ }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The entity print path. The PDF and Word formats use the entity report definition, while
        /// Excel, or no flag at all, uses the export-data definition. Loading the definition and
        /// queuing the request each run under their own busy entry and their own token.
        /// </summary>
        private async Task PrintAsyncEntity()
        {
            string _reportRequestIdEntity = null;
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.GeneralLedgerAnalysisEntity), token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ExportDataGeneralLedgerAnalysisEntity), token);
                }
            }
            catch (OperationCanceledException) { /* its okay, the cancellation token was intentionally used to interrupt */ }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or failed load leaves reportRequest null, and that case ends in the "No
            // details found." alert.
            if (reportRequest != null)
            {
                // PDF takes precedence over Excel, and Excel over Word. If no flag is set, the
                // result is Word even though the export-data definition was loaded.
                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word;

                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@Company"))
                    {
                        reportParameter.ValueToSet = new List<object> { AccountingCompanyId };
                    }

                    if (reportParameter.ParameterName.Contains("@DateFrom"))
                    {
                        // Building a new DateTime from year, month and day drops the time and
                        // gives an Unspecified kind, which matches how the vessel path prepares
                        // its dates.
                        reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day) };
                    }

                    if (reportParameter.ParameterName.Contains("@DateTo"))
                    {
                        reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) };
                    }

                    if (reportParameter.ParameterName.Contains("@NonZeroBalanceOnly"))
                    {
                        reportParameter.ValueToSet = new List<object> { IsNonZeroBalancesOnly };
                    }
                }

                AddIsBusy();
                // A second token is created here, so the queue call is not tied to the token used
                // to load the definition.
                ReleaseCurrentCancelationToken();
                CancellationToken token1 = CreateCurrentCancelationToken();

                try
                {
                    _reportRequestIdEntity = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                }
                catch (OperationCanceledException) { /* its okay, the cancellation token was intentionally used to interrupt */ }
                finally
                {
                    RemoveIsBusy();
                }

                // A blank id, or a null id left by a cancelled call, counts as a failure.
                if (!string.IsNullOrWhiteSpace(_reportRequestIdEntity))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");

                    // Entity requests are passed on through the messenger rather than being
                    // matched by ReportCreated.
                    SendRequestMessenger(_reportRequestIdEntity);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// Wraps the request id in a queue request that asks for the downloaded file to be opened
        /// and a message to be shown. It is sent as an Added change tagged with this screen's
        /// NavigationContext.ID.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {
            var message = new CustomQueueRequest
            {
                RequestId = _reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully."
            };

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
                new EntityChangedMessage<CustomQueueRequest>(
                    message, ChangeTypes.Added, NavigationContext.ID));
        }

        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // This handler receives every queue response from the service. It acts only when the
            // response id matches the latest vessel request and the file exists on disk.
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId && System.IO.File.Exists(reportGenerationMessage.FilePath))
            {
                // The generated file path is passed to Process.Start to open it.
                System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report generated successfully.");
            }
        }

        /// <summary>
        /// Cleans up and drops both lookups, unsubscribes ReportCreated so the service no longer
        /// refers to this instance, and clears the cached command before running base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }

            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            _printCommand = null;

            base.Cleanup();
        }

        #endregion Methods
    }
}
