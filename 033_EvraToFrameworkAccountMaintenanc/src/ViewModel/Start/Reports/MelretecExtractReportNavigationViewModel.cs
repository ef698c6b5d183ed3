/*
 * Collects a vessel, an optional account range and a date range for an extract report, then
 * submits the report to a queue. Choosing a vessel sets the accounting company id and starts two
 * fetches of the same company preview. One fetch fills the company name. The other stores the
 * current and previous financial-year bounds, sets default dates and builds the From and To
 * account lookups on the company's chart. Print validates, checks the dates against those years,
 * loads the report definition, fills its parameters, queues it and broadcasts the returned request
 * id.
 */
#region using
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Common;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Finance;
#endregion
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class MelretecExtractReportNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Current financial-year bounds, set only when the company preview arrives. Until then
        /// they stay null and ValidDateRange accepts any dates.
        /// </summary>
        private DateTime? _financialYearStartDate = null;
        private DateTime? _financialYearEndDate = null;
        /// <summary>
        /// Previous financial-year bounds come from the current start date: from one year earlier
        /// up to the day before it, so the two periods meet with no gap.
        /// </summary>
        private DateTime? _previousFinancialYearStartDate = null;
        private DateTime? _previousFinancialYearEndDate = null;
        /// <summary>
        /// Set when a To account is picked and the From id sorts after the To id. The ToAccountId
        /// validation rule reads it.
        /// </summary>
        private bool _invalidAccountRange = false;
        /// <summary>
        /// True once a From account entity is chosen. It makes the To account required in
        /// validation and is reset when the vessel changes.
        /// </summary>
        private bool _isFromAccountSelected = false;
        private string _fromAccountId = null;
        private VesselLookupControlViewModel _vesselLookupControl = null;
        private string _accountingCompanyId = null;
        private string _vesselAccountingCompannyName = null;
        private ChartDetailAccountLookupControlViewModel _fromAccountLookup = null;
        private ChartDetailAccountLookupControlViewModel _toAccountLookup = null;
        private string _toAccountId = null;
        private DateTime? _fromDate = null;
        private DateTime? _toDate = null;
        /// <summary>
        /// Id returned by the report queue for the last request. SendRequestMessenger passes it on
        /// in its message.
        /// </summary>
        private string _reportRequestId { get; set; }
        #endregion

        #region Public Properties
        public VesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return (_vesselLookupControl);
            }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }
        public string AccountingCompanyId
        {
            get
            {
                return (_accountingCompanyId);
            }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }
        public string VesselAccountingCompanyName
        {
            get
            {
                return (_vesselAccountingCompannyName);
            }
            set
            {
                Set(() => VesselAccountingCompanyName, ref _vesselAccountingCompannyName, value);
            }
        }
        public ChartDetailAccountLookupControlViewModel FromAccountLookup
        {
            get
            {
                return (_fromAccountLookup);
            }
            set
            {
                Set(() => FromAccountLookup, ref _fromAccountLookup, value);
            }
        }
        public ChartDetailAccountLookupControlViewModel ToAccountLookup
        {
            get
            {
                return (_toAccountLookup);
            }
            set
            {
                Set(() => ToAccountLookup, ref _toAccountLookup, value);
            }
        }
        /// <summary>
        /// Set only from ToAccountCodeLookupChanged. Its validation rule also reports an invalid
        /// account order.
        /// </summary>
        public string ToAccountId
        {
            get
            {
                return (_toAccountId);
            }
            set
            {
                Set(() => ToAccountId, ref _toAccountId, value);
            }
        }
        /// <summary>
        /// Defaults to the financial-year start once company data arrives. It must hold a value
        /// when printing, because PrintAsync reads Value.
        /// </summary>
        public DateTime? FromDate
        {
            get
            {
                return (_fromDate);
            }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return (_toDate);
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }
        #endregion

        #region Constructor
        public MelretecExtractReportNavigationViewModel()
            : base("Melretec Extract", "Melretec Extract", null)
        {
            // The sample vessel, accounts and dates exist only for the designer. At run time the
            // vessel lookup is built in Initialise and the account lookups after a company is
            // fetched.
            if (IsInDesignMode)
            {
                INavigationContext DesignModeContext = Default.NavigationContext.DesignContext();

                VesselLookupControl = new VesselLookupControlViewModel(DesignModeContext, null, true)
                {
                    SelectedItem = new BaseScrollItem<VesselLookupWrapper>()
                    {
                        Entity = new VesselLookupWrapper(new ManagementVesselDetail
                        {
                            VesselId = "GLAS001",
                            VesselName = "PHOENIX BEAUTY",
                            AccountingCompanyId = "3480"
                        })
                    }
                };

                FromAccountLookup = new ChartDetailAccountLookupControlViewModel(DesignModeContext, null)
                {
                    SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse()
                    {
                        AccountId = "1100100",
                        ChartDescription = "Account Vessel List"
                    }, DesignModeContext)
                };
                ToAccountLookup = new ChartDetailAccountLookupControlViewModel(DesignModeContext, null)
                {
                    SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse()
                    {
                        AccountId = "1100200",
                        ChartDescription = "Account Finance"
                    }, DesignModeContext)
                };
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
            }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Created on first access and cleared in Cleanup, so a later access builds a new command.
        /// </summary>
        private RelayCommand _printCommand = null;
        public RelayCommand PrintCommand
        {
            get
            {
                return (_printCommand ?? (_printCommand = new RelayCommand(Print)));
            }
        }
        #endregion

        #region Methods
        protected override void Initialise()
        {
            // Rules are registered before the vessel lookup exists. The vessel lookup's change
            // callback starts all later loading, and the account lookups are made only once a
            // company has been fetched.
            CreateValidationRules();
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
            base.Initialise();
        }

        private void CreateValidationRules()
        {
            // The accounting company id comes only from the chosen vessel, so a blank id is
            // reported as a missing vessel name.
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return (string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null);
            });

            // The To account is required only after a From account is chosen. Otherwise the order
            // flag decides: for example, From 1100200 with To 1100100 reports an invalid sequence.
            AddPropertyValidation(() => ToAccountId, () =>
            {
                string result = string.Empty;
                if (this._isFromAccountSelected && string.IsNullOrWhiteSpace(ToAccountId))
                {
                    result = "To account can not be blank.";
                }
                else if (this._invalidAccountRange)
                {
                    result = "Sequence of From Account and To Account is invalid.";
                }
                else
                    result = string.Empty;
                return result;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                string result = string.Empty;
                if (!FromDate.HasValue && !FromDate.HasValue)
                {
                    result = "From date is missing.";
                }
                return result;
            });
            // The ordering check runs after the missing check and replaces its result only when
            // both dates exist. For example, From on the 10th and To on the 5th of the same month
            // gives the ordering message.
            AddPropertyValidation(() => ToDate, () =>
            {
                string result = string.Empty;
                if (ToDate == null && ToDate == null)
                {
                    result = "To date is missing.";
                }
                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    result = "To Date should be greater than or equal to From Date.";
                }
                return result;
            });
        }
        /// <summary>
        /// Called when [Vessel Changed]
        /// </summary>
        /// <param name="selectedVessel"></param>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // The id is taken only when the vessel carries a non-blank accounting company id.
            // Otherwise it is cleared, so the vessel rule fails.
            this.AccountingCompanyId = (selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId))
                                        ? selectedVessel.Entity.AccountingCompanyId
                                        : null;
            // Account state tied to the previous company is reset. Lookups are cleaned up and
            // dropped only when they hold a selection; new ones are built after the fetch.
            _isFromAccountSelected = false;
            if (FromAccountLookup != null && FromAccountLookup.SelectedItem != null)
            {
                FromAccountLookup.SelectedItem = null;
                FromAccountLookup.Cleanup();
                FromAccountLookup = null;
            }
            if (ToAccountLookup != null && ToAccountLookup.SelectedItem != null)
            {
                ToAccountLookup.SelectedItem = null;
                ToAccountLookup.Cleanup();
                ToAccountLookup = null;
            }

            if (selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId))
            {
                // Three busy marks balance three removals: one in each fetch's finally block and
                // one right after the fetches start. The WhenAll task is not awaited, so that last
                // removal runs at once and the two fetches finish later on their own.
                AddIsBusy();
                AddIsBusy();
                AddIsBusy();
                // The new token from CreateCurrentCancelationToken is shared by both fetches.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                Task.WhenAll(GetAccountingCompanyDetailsAsync(selectedVessel.Entity.AccountingCompanyId, token),
                    GetAccountingCompanyByCoyIdAsync(selectedVessel.Entity.AccountingCompanyId, token));

                RemoveIsBusy();
            }
            else
            {
                // With no usable company there is nothing to fetch, so the shown name is cleared.
                VesselAccountingCompanyName = null;
            }
        }

        /// <summary>
        /// Method to get AccountingCompanyPreview
        /// </summary>
        /// <param name="accountingCompanyId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetAccountingCompanyDetailsAsync(string accountingCompanyId, CancellationToken token)
        {
            // Keeps only the company name from the preview. A cancelled call is swallowed and
            // leaves the preview null, so the name stays unchanged. The finally block releases one
            // of the busy marks added by the vessel handler.
            AccountingCompanyPreview accountingCompanyPreview = null;
            try
            {
                accountingCompanyPreview = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest()
                {
                    AccountingCompanyId = accountingCompanyId,
                    IsCalledFromAP = false
                }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (accountingCompanyPreview != null)
            {
                VesselAccountingCompanyName = accountingCompanyPreview.AccountingCompanyName;
            }
        }

        /// <summary>
        /// Method to get AccountingCompanyPreview
        /// </summary>
        /// <param name="accountingCompanyId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetAccountingCompanyByCoyIdAsync(string accountingCompanyId, CancellationToken token)
        {
            // Sends the same request as the name fetch but uses the financial-year data. A
            // cancelled call leaves the preview null, so nothing below runs.
            AccountingCompanyPreview accountingCompanyPreview = null;
            try
            {
                accountingCompanyPreview = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest()
                {
                    AccountingCompanyId = accountingCompanyId,
                    IsCalledFromAP = false
                }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (accountingCompanyPreview != null)
            {
                this._financialYearStartDate = accountingCompanyPreview.FinancialYearStartDate;
                this._financialYearEndDate = accountingCompanyPreview.FinancialYearEndDate;
                // Example: for a year starting on day S, the previous year runs from S minus one
                // year to S minus one day. This needs a start date in the preview, because Value
                // is read.
                this._previousFinancialYearStartDate = _financialYearStartDate.Value.AddYears(-1);
                this._previousFinancialYearEndDate = _financialYearStartDate.Value.AddDays(-1);
                // The dates default to the current year so far: from its start up to today, with
                // no time part.
                FromDate = accountingCompanyPreview.FinancialYearStartDate;
                ToDate = DateTime.Now.Date;

                // The account lookups can only be built now, because their filter needs the chart
                // header id from the preview.
                InitialiseFromAndToAccountLookups(accountingCompanyPreview.ChartHeaderId);
            }
        }

        private void InitialiseFromAndToAccountLookups(string chartHeaderId)
        {
            // Both lookups search the same chart header with the same posting filter from
            // AccountType.Debit, include inactive accounts and exclude paying accounts. Each one
            // reports its selection to its own callback below.
            FromAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, FromAccountCodeLookupChanged, "DEBIT");
            FromAccountLookup.Filter = new ChartAccountDetailRequest()
            {
                ChartHeaderId = chartHeaderId,
                ChdPosting = EnumsHelper.GetKeyValue(AccountType.Debit),
                IsPayingAccount = false,
                FetchOnlyActiveAccounts = false
            };

            ToAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, ToAccountCodeLookupChanged, "CREDIT");
            ToAccountLookup.Filter = new ChartAccountDetailRequest()
            {
                ChartHeaderId = chartHeaderId,
                ChdPosting = EnumsHelper.GetKeyValue(AccountType.Debit),
                IsPayingAccount = false,
                FetchOnlyActiveAccounts = false
            };
        }

        private void FromAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // A blank account id counts as no From account for the report parameter, while
            // _isFromAccountSelected needs only a selected entity.
            _fromAccountId = (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountId))
                                ? selectedItem.Entity.AccountId
                                : null;
            _isFromAccountSelected = selectedItem != null && selectedItem.Entity != null;
            // Clearing the To selection means the range must be picked again after its start
            // changes.
            if (ToAccountLookup != null)
            {
                ToAccountLookup.SelectedItem = null;
            }
        }

        private void ToAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // The range is flagged invalid only when both lookups hold a selection and
            // string.Compare puts the From id after the To id. For example, From 1100200 and To
            // 1100100 compare greater than zero, so the flag is set. If either side is empty the
            // flag is false.
            this._invalidAccountRange = !((FromAccountLookup != null && FromAccountLookup.SelectedItem != null) && (ToAccountLookup != null && ToAccountLookup.SelectedItem != null)) ? false : (string.Compare(FromAccountLookup.SelectedItem.AccountId, ToAccountLookup.SelectedItem.AccountId) > 0 ? true : false);
            // Unlike the From id, a blank To id is kept as it is rather than turned into null.
            // PrintAsync later treats a blank value as no To account.
            this.ToAccountId = (selectedItem != null && selectedItem.Entity != null)
                                ? selectedItem.Entity.AccountId
                                : null;
        }

        private void Print()
        {
            // Both checks must pass, and ValidDateRange shows its own warning when it fails. The
            // print task starts but is not awaited, so Print returns at once and PrintAsync
            // reports its results through dialogs.
            if (this.Validate() && ValidDateRange())
            {
                Task printTask = PrintAsync();
            }
        }

        private bool ValidDateRange()
        {
            bool? result = null;
            // A comparison with a null date is false, so missing financial-year bounds or dates
            // fall through every branch.
            if(FromDate >= _financialYearStartDate && FromDate <= _financialYearEndDate) //FromDate financial year
            {
                // Example: a From date inside the current year with a To date after its end gives
                // the end-date warning and blocks printing.
                if(ToDate >= _financialYearStartDate && ToDate <= _financialYearEndDate) //ToDate financial year
                {
                    result = true;
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Report End-Date is outside financial year");
                    result = false;
                }
            }
            else if(FromDate >= _previousFinancialYearStartDate && FromDate <= _previousFinancialYearEndDate) //FromDate previous financial year
            {
                // When From is in the previous year, To must be in that same previous year. A To
                // date in the current year is refused with a warning.
                if (ToDate >= _previousFinancialYearStartDate && ToDate <= _previousFinancialYearEndDate) //ToDate previous financial year
                {
                    result = true;
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Report End-Date is outside previous financial year");
                    result = false;
                }
            }
            // A From date in neither year leaves the result unset and the range is accepted. So
            // only a range that starts in one of the years and ends outside it is refused.
            return result ?? true;
        }
        /// <summary>
        /// Method to initialse request and print
        /// </summary>
        /// <returns></returns>
        private async Task PrintAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // The token guards both service calls. A cancelled definition load leaves
            // reportRequest null and ends in the "No details found." warning.
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // The report definition is looked up by the key of the extract entry in
                // ReportMaster.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.MELRETECEXTRACT.GetKeyValue(), token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                // The output is fixed to PDF.
                reportRequest.ReportFormat = ReportExportTypes.PDF;
                // Names are matched by substring, so any parameter whose name contains a key gets
                // that value. Parameters that match no key keep what the definition holds.
                // FromDate and ToDate are read with Value, which relies on validation having
                // passed.
                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@sCompID"))
                    {
                        reportParameter.ValueToSet = new List<object> { AccountingCompanyId };
                    }
                    if (reportParameter.ParameterName.Contains("@dDateTranFrom"))
                    {
                        reportParameter.ValueToSet = new List<object> { this.FromDate.Value.Date };
                    }
                    if (reportParameter.ParameterName.Contains("@DatePeriodEND"))
                    {
                        reportParameter.ValueToSet = new List<object> { this.ToDate.Value.Date };
                    }
                    if (reportParameter.ParameterName.Contains("@sACCFrom"))
                    {
                        // An unset From account is sent as an empty string.
                        reportParameter.ValueToSet = new List<object> { !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : string.Empty };
                    }
                    if (reportParameter.ParameterName.Contains("@sACCTo"))
                    {
                        // An unset To account is sent as a fixed string of letters instead of an
                        // empty value. In usual string ordering it sorts after any all-digit
                        // account id such as 1100200.
                        reportParameter.ValueToSet = new List<object> { !string.IsNullOrWhiteSpace(this.ToAccountId) ? this.ToAccountId : "zzzzzzzzzzzz" };
                    }
                    if (reportParameter.ParameterName.Contains("@FleetID"))
                    {
                        // The fleet parameter is always sent empty.
                        reportParameter.ValueToSet = new List<object> { string.Empty };
                    }
                }
                AddIsBusy();
                try
                {
                    // The returned id is stored for the message below. A cancellation is swallowed
                    // here.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // A blank id is treated as failure and the user is asked to try again.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found.");
            }
        }
        private void SendRequestMessenger(string reportRequestId)
        {
            // The message asks the receiver to open the downloaded file and show the success text.
            // It is broadcast through the default MVVM Light messenger as a Created change tagged
            // with this navigation context's ID.
            CustomQueueRequest message = new CustomQueueRequest();
            message.RequestId = reportRequestId;
            message.OpenDownloadedFile = true;
            message.ShowFileDownloadedMessage = true;
            message.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new Framework.Common.Messaging.EntityChangedMessage<CustomQueueRequest>(message, Framework.Common.Messaging.ChangeTypes.Created, NavigationContext.ID));
        }
        
        public override void Cleanup()
        {
            // Each child lookup is cleaned up before its reference is dropped, and base.Cleanup
            // runs last.
            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }
            if (FromAccountLookup != null)
            {
                FromAccountLookup.Cleanup();
                FromAccountLookup = null;
            }
            if (ToAccountLookup != null)
            {
                ToAccountLookup.Cleanup();
                ToAccountLookup = null;
            }
            _printCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
