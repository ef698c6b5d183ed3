/*
 * Collects an accounting company and a date range and queues the partial payment report for them
 * as an Excel file. Initialise registers validation rules and creates the company lookup. Picking
 * a company loads its record and sets the range from the financial year start to now. Print
 * validates and starts PrintAsync, which fetches the template, fills the company and date
 * parameters, queues it and keeps the returned id. The notification handler attached in the
 * constructor compares each queue response with that id to announce success or failure, and
 * Cleanup detaches it.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    using GalaSoft.MvvmLight.Command;

    using Microsoft.Practices.ServiceLocation;

    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.Model;

    public class EntityPartialPaymentReportViewModel : BaseNavigationViewModel
    {
        #region Private Fields
        /// <summary>
        /// Cleared at the start of each print and set from InitiateReportRequest; ReportCreated
        /// ignores any response whose ResponseId differs from it.
        /// </summary>
        private string _reportRequestId;

        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private RelayCommand _printCommand;
        #endregion Private Fields

        #region Public Properties

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(this.Print)); }
        }

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// The handler attached here stays until Cleanup removes it, so queue responses can arrive
        /// after PrintAsync has returned.
        /// </summary>
        public EntityPartialPaymentReportViewModel()
            : base("Partial Payment Report", "Partial Payment Report", null)
        {
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += this.ReportCreated;
        }

        #endregion Constructor

        #region Override/Abstract Methods

        /// <summary>
        /// Rules are registered before the lookup is created, and base.Initialise runs last.
        /// </summary>
        protected override async void Initialise()
        {
            this.AddValidationRule();
            this.AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(this.NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            base.Initialise();
        }

        /// <summary>
        /// Null responses and responses for other requests are ignored. A match removes one busy
        /// mark and shows a success or failure alert chosen by IsSuccess.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportResponse)
        {
            if (reportResponse != null && string.Equals(reportResponse.ResponseId, this._reportRequestId))
            {
                this.RemoveIsBusy();

                if (reportResponse.IsSuccess)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "The Partial Payment report has been downloaded successfully");
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "The Partial Payment report has failed");
                }
            }
        }
        #endregion Override/Abstract Methods
        /// <summary>
        /// Clearing the lookup sets the id to null and leaves the dates alone. Otherwise the
        /// company record is fetched with a new token, and only a returned record moves FromDate to
        /// its financial year start and ToDate to the current local time; a cancelled fetch leaves
        /// both dates as they were. Command state is refreshed in every case.
        /// </summary>
        private async void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            this.AccountingCompanyId = accountingCompany != null ? accountingCompany.AccountingCompanyId : null;
            if (accountingCompany != null && accountingCompany.Entity != null)
            {
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();
                EvraTo.DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview packageContract = null;

                try
                {
                    this.AddIsBusy();
                    packageContract =
                        await
                        this.VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(
                            new GetAccountingCompanyByCoyIdRequest()
                                {
                                    AccountingCompanyId = accountingCompany.Entity.AccountingCompanyId,
                                    IsCalledFromAP = false,
                                },
                            token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (packageContract != null)
                {
                    this.FromDate = packageContract.FinancialYearStartDate;
                    this.ToDate = DateTime.Now;
                }
            }

            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Each rule returns a message when invalid and null or string.Empty otherwise.
        /// </summary>
        private void AddValidationRule()
        {
            this.AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return string.IsNullOrWhiteSpace(this.AccountingCompanyId)
                           ? "Entity name is missing."
                           : null;
            });
            this.AddPropertyValidation(() => FromDate, () =>
            {
                string errorMessage = string.Empty;
                if (!this.FromDate.HasValue && !this.FromDate.HasValue)
                {
                    errorMessage = "From date is missing.";
                }

                return errorMessage;
            });
            this.AddPropertyValidation(() => ToDate, () =>
            {
                string errorMessage = string.Empty;
                if (!this.ToDate.HasValue && !this.ToDate.HasValue)
                {
                    errorMessage = "To date is missing.";
                }
                // Only the date parts are compared, so a To time earlier than the From time on the
                // same day still passes. This message can only replace an empty one, since both
                // dates must have values here.
                if (this.FromDate.HasValue && this.ToDate.HasValue && this.ToDate.Value.Date < this.FromDate.Value.Date)
                {
                    errorMessage = "To Date should be greater than or equal to From Date.";
                }

                return errorMessage;
            });

        }

        /// <summary>
        /// An invalid form does nothing; a valid one starts PrintAsync without awaiting it.
        /// </summary>
        public void Print()
        {
            if (this.Validate())
            {
                var x = this.PrintAsync();
            }
        }

        /// <summary>
        /// The template is always exported as Excel, and its parameters are matched by substring on
        /// their names. The busy mark is added only just before the queue call.
        /// </summary>
        private async Task PrintAsync()
        {
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            this._reportRequestId = null;
            try
            {
                ReportLight reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.PARTIAL_PAYMENT_REPORT), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.EXCEL;
                    foreach (var parameter in reportRequest.ReportParameters)
                    {
                        if (parameter.ParameterName.Contains("@COY_ID"))
                            parameter.ValueToSet = new System.Collections.Generic.List<object> { this.AccountingCompanyId };
                        // Both dates are sent as the nullable values, time of day included.
                        if (parameter.ParameterName.Contains("@FromDate"))
                            parameter.ValueToSet = new System.Collections.Generic.List<object> { this.FromDate };
                        if (parameter.ParameterName.Contains("@ToDate"))
                            parameter.ValueToSet = new System.Collections.Generic.List<object> { this.ToDate };
                    }

                    this.AddIsBusy();
                    this._reportRequestId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
                // _reportRequestId is cleared before each print. A failed or cancelled print shows
                // the failure alert, and the failure alert follows "No
                // details found."
                if (string.IsNullOrWhiteSpace(this._reportRequestId))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                }
            }
        }

        #region Override/Abstract Methods
        /// <summary>
        /// Detaches the handler added in the constructor, then cleans and drops the lookup; the
        /// command field is cleared so a later read builds a new command.
        /// </summary>
        public override void Cleanup()
        {
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= this.ReportCreated;
            if (this._accountingCompanyLookup != null)
            {
                this._accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }
            this._printCommand = null;
            base.Cleanup();
        }
        #endregion Override/Abstract Methods
    }
}
