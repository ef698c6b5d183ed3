/*
 * A view model for a report screen that queues either an income statement or a financial position
 * statement for one accounting company and month end. Refresh reads a JSON parameter to pick the
 * report kind and title, builds the company lookup, adds validation rules and subscribes
 * ReportCreated to the notification service. Print validates the input, then PrintAsync sends the
 * request through the accounts API and keeps the returned id in _reportRequestId. When a queue
 * response with that id arrives and its file exists, ReportCreated opens the file. Cleanup
 * releases the lookup, unsubscribes and drops the command.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class IncomeStatementReportViewModel : BaseNavigationViewModel
    {
        #region Class Variables

        /// <summary>
        /// Set only in Refresh and false by default, so the screen shows the income statement
        /// unless the parameter asks for the financial position.
        /// </summary>
        private bool _isForFinancialPosition;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private DateTime? _monthEndDate;
        private string _accountingCompanyId;
        /// <summary>
        /// Id of the latest queued request. It is cleared at the start of each print, so responses
        /// to earlier requests no longer match in ReportCreated.
        /// </summary>
        private string _reportRequestId { get; set; }
        private bool _isPriorYearChecked;
        private RelayCommand _printCommand;

        #endregion

        #region Public Properties

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { 
             Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); 
             }
        }

        public DateTime? MonthEndDate
        {
            get { return _monthEndDate; }
            set {
                if (value.HasValue)
                {
                    // Moves any chosen date to the last day of its month and drops the time of
                    // day, e.g. 10 March becomes 31 March and 5 April becomes 30 April.
                    value = new DateTime(value.Value.Year, value.Value.Month, DateTime.DaysInMonth(value.Value.Year, value.Value.Month));
                }
                Set(() => MonthEndDate, ref _monthEndDate, value); 
            }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public bool IsPriorYearChecked
        {
            get { return _isPriorYearChecked; }
            set { Set(() => IsPriorYearChecked, ref _isPriorYearChecked, value); }
        }

        #endregion

        #region Constructors

        public IncomeStatementReportViewModel() : base(null)
        {
            // Sample values for the designer only. They are written to the fields directly, so the
            // date is not moved to month end.
            if (IsInDesignMode)
            {
                _monthEndDate = DateTime.Now;
                _isPriorYearChecked = true;
            }
        }

        #endregion

        #region PrintCommand

        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        #endregion

        #region Base Methods

        protected override void Refresh(object parameter)
        {
            // Parameters of a generic type are skipped. Anything else is turned into a string and
            // parsed as a JSON dictionary. Only a bool stored under IsForFinancialPosition changes
            // the report kind; otherwise the earlier value stays.
            if (parameter != null && !parameter.GetType().IsGenericType)
            {
                var param = SharedFunctions.ConvertJsonToObject<Dictionary<string, object>>(parameter.ToString());

                if (param.ContainsKey("IsForFinancialPosition") && param["IsForFinancialPosition"] is bool)
                {
                    _isForFinancialPosition = (bool)param["IsForFinancialPosition"];
                }
            }

            Title = _isForFinancialPosition ? "Financial Position Statement" : "Income Statement";
            InitialiseLookup();
            AddValidationRules();
            // This runs on every Refresh. The handler is removed before it is added, so only one
            // subscription exists and Cleanup undoes it.
            RegisterOnQueueResponseReceived(ReportCreated);
        }

        #endregion

        #region Initialise Methods

        private void InitialiseLookup()
        {
            // Each refresh builds a new lookup, and its callback keeps AccountingCompanyId in step
            // with the selected company.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
        }

        private void RegisterOnQueueResponseReceived(EventHandler<CustomQueueResponse> executableAction)
        {
            INotificationService notificationService = ServiceLocator.Current.GetInstance<INotificationService>();
            notificationService.OnQueueResponseReceived -= executableAction;
            notificationService.OnQueueResponseReceived += executableAction;
        }

        #endregion

        #region Events

        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            // When there is no selection or no entity, the id becomes empty, and the validation
            // rule then reports it as missing.
            AccountingCompanyId = (selectedItem != null && selectedItem.Entity != null) ? selectedItem.Entity.AccountingCompanyId : string.Empty;
        }

        #endregion

        private void Print()
        {
            if (Validate())
            {
                // The task is not awaited; PrintAsync shows its own result through dialogs.
                var task = PrintAsync();
            }
        }

        private async Task PrintAsync()
        {
            _reportRequestId = null;

            // A fresh cancellation token is set up for this request before the view is marked
            // busy.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            AddIsBusy();
            // MonthEndDate.Value needs a date. Print calls this method only after Validate, and
            // the validation rule rejects a missing date.
            IncomeStatementReportRequest request = new IncomeStatementReportRequest() { CoyId = AccountingCompanyId, MonthEndDate = MonthEndDate.Value,IsIncludePriorYear = IsPriorYearChecked};
            try
            {
                // The report kind picks which API call runs. Both calls return the id that
                // ReportCreated later matches against.
                _reportRequestId = _isForFinancialPosition ? await VMService.DataService.AccountsServiceCoreAPI.CreateFinancialPositionStatementReportRequest(request, token) : await VMService.DataService.AccountsServiceCoreAPI.CreateIncomeStatementReportRequest(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call is caught above and leaves the id null, so it ends in the error
            // alert, the same as an empty id.
            if (!string.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information, "Report print request has been queued for processing.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        private void AddValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null;
            });

            AddPropertyValidation(() => MonthEndDate, () =>
            {
                if (!MonthEndDate.HasValue)
                {
                    return "End date is missing.";
                }

                return null;
            });
        }

        private void ReportCreated(object sender,CustomQueueResponse reportGenerationMessage)
        {
            // Only a response whose id matches the latest request, and whose file exists on disk,
            // is opened.
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId && File.Exists(reportGenerationMessage.FilePath))
            {
                // Starting a process with a file path opens that file in the application
                // associated with its type.
                Process.Start(reportGenerationMessage.FilePath);

                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Report generated successfully.");
            }
        }

        public override void Cleanup()
        {
            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }

            INotificationService notificationService = ServiceLocator.Current.GetInstance<INotificationService>();
            // Undoes the subscription made in Refresh, so a cleaned-up view model no longer
            // receives queue responses.
            notificationService.OnQueueResponseReceived -= ReportCreated;

            // Dropping the cached command means a later read of PrintCommand builds a new one.
            _printCommand = null;

            base.Cleanup();
        }
    }
}
