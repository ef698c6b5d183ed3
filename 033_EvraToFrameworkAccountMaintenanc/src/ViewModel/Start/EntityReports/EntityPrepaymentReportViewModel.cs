/*
 * Collects an accounting company, or a vessel that maps to one, along with a chart account, a date
 * range and a prepayment status, then queues a server-side Excel export of the prepayment report.
 * Initialise sets the default dates and status, builds the company lookup and subscribes
 * ReportCreated to queue responses. RefreshAsync can switch the screen to a vessel view that uses
 * a vessel lookup instead. Choosing a company or a vessel rebuilds the account lookup, filtered to
 * that company's chart header, and fetches the company's status description. Print validates the
 * inputs, and ExportAsync fills the report parameters by name, queues the request and keeps its
 * id. SendRequestMessenger broadcasts that id, and ReportCreated matches incoming responses
 * against it to open the generated file.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Common;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    /// <summary>
    /// Navigation view model for the prepayment report screen, titled "Prepayment Report" and
    /// retitled "Vessel Prepayment Report" in the vessel view.
    /// </summary>
    public class EntityPrepaymentReportViewModel :BaseNavigationViewModel
    {
        #region Members
        /// <summary>
        /// Id returned by InitiateReportRequest. ReportCreated reacts only to a queue response
        /// whose ResponseId equals this value, and ExportAsync broadcasts it once it is non-empty.
        /// </summary>
        private string _reportRequestId;
        private bool _isInvoicesWithOpenPrepayment;
        private bool _isOpenandClosePayment;
        private bool _isNoPaymentPending;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private string _accountingCompanyId;
        private string _accountCode;
        private string _accDescription;
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private ChartDetailAccountLookupControlViewModel _accountCodeLookup;
        private bool _isVesselPrepaymentView;
        VesselLookupControlViewModel _vesselLookupControl;
        private RelayCommand _printCommand;
        
        #endregion


        #region Properties
        /// <summary>
        /// The three status flags do not clear each other. Each one writes status only when it is
        /// set to true, so status holds the value of whichever flag was last set true. Setting a
        /// flag back to false leaves status unchanged.
        /// </summary>
        public bool IsInvoicesWithOpenPrepayment
        {
            get { return _isInvoicesWithOpenPrepayment; }
            set
            {
                Set(() => IsInvoicesWithOpenPrepayment, ref _isInvoicesWithOpenPrepayment, value);
                if (value)
                {                    
                    status = (int)PrepaymentStatus.InvoicesWithOpenPrePayment;                   
                }
            }
        }

        public bool IsOpenandClosePayment
        {
            get { return _isOpenandClosePayment; }
            set
            {
                Set(() => IsOpenandClosePayment, ref _isOpenandClosePayment, value);
                if (value)
                {
                    status = (int)PrepaymentStatus.OpenAndClosedPayments;
                }
            }
        }

        public bool IsNoPaymentPending
        {
            get { return _isNoPaymentPending; }
            set 
            {
                Set(() => IsNoPaymentPending, ref _isNoPaymentPending, value);
                // This reads the property rather than value, but Set has already stored value, so
                // the effect is the same as the other two setters.
                if (IsNoPaymentPending)
                {
                    status = (int)PrepaymentStatus.NotOpenedOrClosed; 
                }
               
            }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                // Set returns true only when the value actually changed. Only then is FromDate
                // moved to January 1 of the new ToDate's year. For example, picking June 15 of a
                // year makes FromDate January 1 of that same year, which replaces any start date
                // picked earlier.
                if (Set(() => ToDate, ref _toDate, value) && ToDate.HasValue)
                {
                    FromDate = new DateTime(ToDate.Value.Year, 1, 1);
                }
            }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public string AccountCode
        {
            get { return _accountCode; }
            set { Set(() => AccountCode, ref _accountCode, value); }
        }

        public string AccDescription
        {
            get { return _accDescription; }
            set { Set(() => AccDescription, ref _accDescription, value); }
        }

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        public ChartDetailAccountLookupControlViewModel AccountCodeLookup
        {
            get { return _accountCodeLookup; }
            set { Set(() => AccountCodeLookup, ref _accountCodeLookup, value); }
        }

        public bool IsVesselPrepaymentView
        {
            get { return _isVesselPrepaymentView; }
            set { Set(() => IsVesselPrepaymentView, ref _isVesselPrepaymentView, value); }
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public RelayCommand PrintCommand
        {
            // The command is created lazily on first access. Cleanup nulls the field, so a later
            // access builds a new command.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        #endregion
        int status = 0;

        #region constructor
        /// <summary>
        /// Setting IsInvoicesWithOpenPrepayment already writes status, so the following if stores
        /// the same value a second time. Initialise later sets IsOpenandClosePayment, which leaves
        /// status at OpenAndClosedPayments while this flag also stays true.
        /// </summary>
        public  EntityPrepaymentReportViewModel()
            : base("Prepayment Report", "Prepayment Report", null)
        {
            IsInvoicesWithOpenPrepayment = true;
            if (IsInvoicesWithOpenPrepayment)
            {
                status = (int)PrepaymentStatus.InvoicesWithOpenPrePayment;
            }
        }
        #endregion

        #region PublicMethods
        /// <summary>
        /// Callback from the company lookup. A null selection, or one with no entity, sets
        /// AccountingCompanyId to an empty string.
        /// </summary>
        private async void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            AccountingCompanyId = accountingCompany != null && accountingCompany.Entity != null ? accountingCompany.Entity.AccountingCompanyId : string.Empty;

            // The account lookup is built only when the company has a chart header, because its
            // filter is limited to that chart. The previous company's lookup and code are not
            // kept.
            AccountCodeLookup = null;
            // Writes the backing field directly, so no change notification is raised for
            // AccountCode.
            _accountCode = null;
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId) && accountingCompany.Entity != null && accountingCompany.Entity.ChartHeaderId != null)
            {
                AccountCodeLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, AccountCode_SelectionChanged, "EntityPrepaymentAccountCode");
                AccountCodeLookup.Filter = new ChartAccountDetailRequest
                {
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.CreditOrDebit),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = true,
                    IsPOAccountsOnly = true,
                    ChartHeaderId = accountingCompany.Entity.ChartHeaderId
                };
            }

            // The returned id is discarded. The awaited call is made only for its side effect of
            // setting AccDescription.
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                await GetAccountCompanyID(AccountingCompanyId);
            }
        }

        /// <summary>
        /// A null selection, or one with no entity, leaves AccountCode empty, which fails the
        /// "Account code is missing." rule.
        /// </summary>
        private void AccountCode_SelectionChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            AccountCode = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountId : string.Empty;        
        }

        /// <summary>
        /// Registered once from Initialise, before Print can call Validate. The company and account
        /// rules return null when they pass, while the two date rules return an empty string when
        /// they pass.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId,
            () => string.IsNullOrEmpty(AccountingCompanyId) ? "Entity name is missing." : null);

            AddPropertyValidation(() => AccountCode,
           () => string.IsNullOrEmpty(AccountCode) ? "Account code is missing." : null);

            AddPropertyValidation(() => FromDate,
                () =>
                {
                    string result = string.Empty;
                    // Both operands test the same thing, so this fails only when FromDate has no
                    // value.
                    if (!FromDate.HasValue && !FromDate.HasValue)
                    {
                        return "From date should not be empty.";
                    }
                    return result;
                });

            AddPropertyValidation(() => ToDate,
                () =>
                {
                    string result = string.Empty;
                    if (!ToDate.HasValue && !ToDate.HasValue)
                    {
                        return "To date should not be empty.";
                    }
                    else if (FromDate.HasValue && ToDate.HasValue && ToDate.Value < FromDate.Value)
                    {
                        return "To Date should be greater than or equal to From Date.";
                    }
                    return result;
                });
        }

        /// <summary>
        /// Runs the lookup with the current cancellation token, and pairs AddIsBusy with
        /// RemoveIsBusy in finally. A cancellation is swallowed and leaves entity null, so the
        /// input id is returned unchanged and AccDescription keeps its old value. Other exceptions
        /// propagate to the caller.
        /// </summary>
        private async Task<string> GetAccountCompanyID(string accountingCompanyId)
        {
            AccountingCompanyPreview entity = null;
            AddIsBusy();
            try
            {
                entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest()
                {
                    AccountingCompanyId = accountingCompanyId,
                    IsCalledFromAP = false
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // No action required
            }
            finally
            {
                RemoveIsBusy();
            }
            if (entity != null)
            {
                accountingCompanyId = entity.AccountingCompanyId;
                AccDescription = entity.AccountingCompanyStatusDescription;
            }
            return accountingCompanyId;
        }

        /// <summary>
        /// The export task is started but not awaited, so Print returns while the request is still
        /// running. Nothing is sent when a validation rule fails.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
                var exportTask = ExportAsync();
            }
        }

        private async Task ExportAsync()
        {
            // The old token is released before a new one is created for this export's two service
            // calls.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // Fetches the report definition whose filename is the key value of
                // ReportMaster.PrepaymentReport.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.PrepaymentReport), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.EXCEL;

                    // Names are matched with Contains, so any parameter whose name includes a key
                    // receives that value. The checks are independent: a name containing two keys
                    // gets the value of the later check. The description key is matched without
                    // the @ prefix.
                    foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@CoyId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                        }
                        if (reportParameter.ParameterName.Contains("@StartDate"))
                        {
                            // The time part is dropped and the kind is set to Unspecified, so the
                            // report receives a plain calendar date with no UTC or local marking.
                            // A null FromDate is passed as a null entry.
                            reportParameter.ValueToSet = new List<object>() { FromDate == null ? (DateTime?)null : DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified) };
                        }
                        if (reportParameter.ParameterName.Contains("@EndDate"))
                        {
                            reportParameter.ValueToSet = new List<object>() { ToDate == null ? (DateTime?)null : DateTime.SpecifyKind(ToDate.Value.Date, DateTimeKind.Unspecified) };
                        }
                        if (reportParameter.ParameterName.Contains("@AccId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { AccountCode };
                        }                        
                        if (reportParameter.ParameterName.Contains("@Status"))
                        {
                            // Sends the int status chosen through the three flags, not the enum
                            // value itself.
                            reportParameter.ValueToSet = new List<object>() { status };
                        }
                        if (reportParameter.ParameterName.Contains("AccDescription"))
                        {
                            reportParameter.ValueToSet = new List<object>() { AccDescription };
                        }
                    }
                    // Stores the id that the finally block and ReportCreated both depend on.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                {
                    // Reached when no report definition is returned for the filename. In that case
                    // no parameters are set and no request is queued.
                    VMService.DialogService.AlertOnUI(MessageType.Alert, "No details found");
                }
            }
            catch (OperationCanceledException)
            {
                // No action required
            }
            finally
            {
                RemoveIsBusy();
                // Runs after the busy state is cleared. The success alert and the broadcast are
                // sent only when the field holds a request id.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    SendRequestMessenger();
                }
            }
        }

        /// <summary>
        /// Publishes the queued request id on the default MvvmLight messenger, tagged with this
        /// screen's NavigationContext.ID. The request asks for the downloaded file to be opened and
        /// a success message to be shown.
        /// </summary>
        private void SendRequestMessenger()
        {
            CustomQueueRequest reportRequest = new CustomQueueRequest();
            reportRequest.RequestId = _reportRequestId;
            reportRequest.OpenDownloadedFile = true;
            reportRequest.ShowFileDownloadedMessage = true;
            reportRequest.SuccessMessage = "Prepayment Report export downloaded successfully.";
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(reportRequest, ChangeTypes.Updated, NavigationContext.ID));
        }

        /// <summary>
        /// FromDate defaults to January 1 of the current year, while ToDate stays null, so
        /// validation fails until a ToDate is chosen. Choosing ToDate then also resets FromDate
        /// through its setter.
        /// </summary>
        protected override void Initialise()
        {
            FromDate = new DateTime(DateTime.Now.Year, 1, 1);
            AddValidationRules();
            // This overrides the status set in the constructor, so OpenAndClosedPayments becomes
            // the starting status.
            IsOpenandClosePayment = true;
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            // The subscription is removed in Cleanup, and InitialiseLookups re-adds it with a
            // remove-then-add pair.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            base.Initialise();
        }


        /// <summary>
        /// Ignores responses for other requests. When the file path does not exist, nothing happens
        /// and no message is shown. An existing file is opened through the shell with
        /// Process.Start.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId)
            {
                if (File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report generated successfully.");
                }
            }
        }

        /// <summary>
        /// The parameter is parsed as a JSON dictionary. When it carries IsCalledFromVessel, that
        /// flag selects the vessel view before the lookups are built. With a null parameter,
        /// neither the flag nor the lookups are touched, and the call only defers to base.Refresh.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter!=null)
            {
                var input = SharedFunctions.ConvertJsonToObject<Dictionary<string, object>>(parameter.ToString());
                if (input != null && input.ContainsKey("IsCalledFromVessel"))
                {
                    IsVesselPrepaymentView =(bool)input["IsCalledFromVessel"];
                }
                InitialiseLookups();
            }
            base.Refresh(parameter);
        }
        #endregion

        #region PrivateMethods

        /// <summary>
        /// Only the vessel view gets a vessel lookup. Removing the handler before adding it again
        /// means ReportCreated stays registered once, even though Initialise has already subscribed
        /// it.
        /// </summary>
        private void InitialiseLookups()
        {
            if (IsVesselPrepaymentView)
            {
                Title = "Vessel Prepayment Report";
                VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
                ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
                ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            }
        }

        /// <summary>
        /// Callback from the vessel lookup. AccountingCompanyId becomes null, not empty, when the
        /// vessel has no company, and the rest of the method runs only for a selection with an
        /// entity.
        /// </summary>
        private async void VesselLookupControl_SelectedItemChanged(BaseScrollItem<EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper> selectedItem)
        {

            AccountingCompanyId = selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId) ? selectedItem.Entity.AccountingCompanyId : null ;
            if (selectedItem != null && selectedItem.Entity != null)
            {
                ReleaseCurrentCancelationToken();

                var token = GetCurrentCancellationToken();

                AccountingCompanyPreview entity = null;
                AddIsBusy();
                try
                {
                    // The request uses a newly created token, not the one read into token above.
                    entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest()
                    {
                        AccountingCompanyId = selectedItem.Entity.AccountingCompanyId,
                        IsCalledFromAP = false
                    }, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                    // No action required
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (entity != null)
                {
                    AccDescription = entity.AccountingCompanyStatusDescription;
                    // The previous account lookup is cleaned up before it is replaced, and the
                    // chosen account code is discarded. The company handler only nulls the lookup.
                    if (AccountCodeLookup != null)
                    {
                        AccountCodeLookup.Cleanup();
                        AccountCodeLookup = null;
                        _accountCode = null;
                    }

                    // Unlike the company handler, this path builds the lookup without checking
                    // that ChartHeaderId is set, and passes "DEBIT" as the third argument.
                    AccountCodeLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, AccountCode_SelectionChanged, "DEBIT");
                    AccountCodeLookup.Filter = new ChartAccountDetailRequest
                    {
                        ChdPosting = EnumsHelper.GetKeyValue(AccountType.CreditOrDebit),
                        IsPayingAccount = false,
                        FetchOnlyActiveAccounts = true,
                        IsPOAccountsOnly = true,
                        ChartHeaderId = entity.ChartHeaderId
                    };

                }
            }
        }

        #endregion
        #region CleanUp
        /// <summary>
        /// Each lookup is cleaned up through its property, then its field is nulled directly
        /// without a change notification. Detaching ReportCreated here stops queue responses from
        /// reaching a screen that has been cleaned up.
        /// </summary>
        public override void Cleanup()
        {
            if (_accountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }
            if (_accountCodeLookup != null)
            {
                AccountCodeLookup.Cleanup();
                _accountCodeLookup = null;
            }
            _printCommand = null;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
        #endregion
    }
}
