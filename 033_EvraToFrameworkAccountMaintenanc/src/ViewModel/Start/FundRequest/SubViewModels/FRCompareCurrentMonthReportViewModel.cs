/*
 * Drives a form that requests one of two fund request comparison reports from the JS report
 * service. Picking a From date fills the To date with the end of the second month after it, and
 * that in turn sets a one-month compare range for the following month. Refresh reads the report
 * choice from a dictionary parameter and sets the status filter and title. Initialise loads the
 * current user's id before adding the date validation rules. The print command validates first,
 * then sends the request in the background.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.SubViewModels
{
    public class FRCompareCurrentMonthReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Whole calendar month after ToDate; only the pending-funds report sends this range.
        /// </summary>
        private DateTime? _compareStartDate;
        private DateTime? _compareEndDate;
        private List<string> _statusList;
        private string _userId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// Selects which report PrintAsync requests and which title Refresh shows; set from the
        /// refresh parameter.
        /// </summary>
        private bool _isComparisonReport = false;
        private bool _isFleetWise = false;

        private RelayCommand _printCommand;

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                // ToDate is recalculated only when the value actually changes and is not null, so
                // clearing FromDate leaves ToDate as it was. Example: a From date on any day of
                // month 1 gives a To date on the last day of month 3.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    if (value != null)
                    {
                        DateTime value1 = ((DateTime)value).AddMonths(2);
                        ToDate = new DateTime(value1.Year, value1.Month, DateTime.DaysInMonth(value1.Year, value1.Month));
                    }
                }
            }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                // Changing ToDate, directly or through FromDate, moves the compare range; setting
                // it to null keeps the previous range.
                if (Set(() => ToDate, ref _toDate, value))
                {
                    SetCompareDate(value);
                }
            }
        }

        public bool IsComparisonReport
        {
            get { return _isComparisonReport; }
            set
            {
                Set(() => IsComparisonReport, ref _isComparisonReport, value);
            }
        }

        public bool IsFleetWise
        {
            get { return _isFleetWise; }
            set
            {
                Set(() => IsFleetWise, ref _isFleetWise, value);
            }
        }

        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        public FRCompareCurrentMonthReportViewModel()
            : base(null, null, null)
        {
        }

        private void CreateValidationRules()
        {
            // Initialise adds these rules only after the user lookup, so validating before then
            // finds no date rules.
            AddPropertyValidation(() => FromDate, () =>
            {
                if (FromDate is null)
                {
                    return "From date is missing.";
                }
                return null;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                var result = string.Empty;

                if (ToDate is null)
                {
                    result = "To date is missing.";
                }

                // Only matches when both dates exist, so it never competes with the missing-date
                // message above.
                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    result = "To Date should be greater than or equal to From Date.";
                }

                return result;
            });
        }

        private void SetCompareDate(DateTime? toDate)
        {
            // Example: a To date on the last day of month 3 gives a compare range from the 1st to
            // the last day of month 4; AddMonths clamps the day, so a 31st never spills into a
            // later month.
            if (toDate is { } value)
            {
                DateTime value2 = value.AddMonths(1);
                _compareStartDate = new DateTime(value2.Year, value2.Month, 1);
                _compareEndDate = new DateTime(value2.Year, value2.Month, DateTime.DaysInMonth(value2.Year, value2.Month));
            }
        }

        private void Print()
        {
            if (Validate())
            {
                // The task is discarded, so the command returns at once and PrintAsync reports the
                // outcome through its own alerts.
                _ = PrintAsync();
            }
        }

        private async Task PrintAsync()
        {
            AddIsBusy();
            var response = false;

            // The comparison report sends no compare dates; both send a one-entry user id list,
            // which holds null if no user was loaded.
            var reportRequest = IsComparisonReport ? new JsReportRequest(
                JsReportEnums.ReportShortId.FRComparison3MonthlyReport, JsReportEnums.Recipe.HeadlessChrome,
                chromeValue: null, dataValue: new
                {
                    FromDate,
                    ToDate,
                    StatusList = _statusList,
                    UserIds = new List<string>() { _userId },
                    IsFleetWise
                }) : new JsReportRequest(
                JsReportEnums.ReportShortId.FRComparePendingFundsReport, JsReportEnums.Recipe.HeadlessChrome,
                chromeValue: null, dataValue: new
                {
                    FromDate,
                    ToDate,
                    CompareStartDate = _compareStartDate,
                    CompareEndDate = _compareEndDate,
                    StatusList = _statusList,
                    UserIds = new List<string>() { _userId },
                    IsFleetWise
                });

            try
            {
                response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, queueRequest: null, token: GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                // The busy marker added at the start is removed whether the call succeeds, fails
                // or is cancelled.
                RemoveIsBusy();
            }

            // A cancelled request is swallowed above and leaves response false, so it ends in the
            // failure alert.
            if (response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "A request for generating report has been initiated.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Failure, "Failed to generate report.");
            }
        }

        private async Task GetCurrentUser()
        {
            DataServices.Shared.Contracts.Common.User user = null;
            AddIsBusy();
            try
            {
                user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // When no user comes back or the lookup is cancelled, _userId keeps its earlier value.
            if (user is not null)
            {
                _userId = user.UserId;
            }
        }

        protected override async void Initialise()
        {
            // Awaiting the lookup first means the validation rules exist only once the user id is
            // known.
            await GetCurrentUser();
            CreateValidationRules();
        }

        protected override void Refresh(object parameter)
        {
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var states = parameter as Dictionary<string, object>;
                if (states != null)
                {
                    // The status filter is set only when a dictionary parameter arrives; a missing
                    // IsComparisonReport key keeps the current report choice.
                    _statusList = new() { "GLAS00000045", "GLAS00000046", "GLAS00000047", "GLAS00000075" };
                    if (states.ContainsKey("IsComparisonReport"))
                    {
                        IsComparisonReport = (bool)states["IsComparisonReport"];
                    }
                }
            }
            Title = IsComparisonReport ? "Comparison Report Of Any 3 Months Funds" : "Comparison Pending Funds Vs Last 3 Months Average Pending Funds";
            Description = IsComparisonReport ? "Comparison Report Of Any 3 Months Funds" : "Comparison Pending Funds Vs Last 3 Months Average Pending Funds";

            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            _printCommand = null;

            base.Cleanup();
        }
    }
}
