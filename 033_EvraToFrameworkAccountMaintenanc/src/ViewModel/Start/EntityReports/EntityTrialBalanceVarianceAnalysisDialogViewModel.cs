/*
 * Collects a company, an end date, a comparison mode and an output format, then queues a "Trial
 * Balance Variance Analysis" report on the server. The comparison is either against the previous
 * month or against a chosen previous year. EndDate always snaps to the last day of its month.
 * PreviousYearDate is kept in the same month as EndDate, and its day is capped by that month's
 * length in its own year. Choosing a company sets EndDate to the current month's end. Print
 * validates, then PrintReport fetches the report definition, fills parameters, initiates the
 * request and broadcasts a queue message through the MVVM Light default Messenger.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using Enumerations = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System.Threading;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class EntityTrialBalanceVarianceAnalysisDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;

        private string _accountingCompanyId;

        private DateTime? _endDate;

        /// <summary>
        /// Sent to any report parameter whose name contains "SuppressZero".
        /// </summary>
        private bool _isSuppressZeroBalances;

        private bool _isPDF;

        private bool _isExcel;

        private bool _isWord;

        private string _reportRequestId;

        private bool _isPreviousMonth;

        private string _selectedTimeScale;

        #endregion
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

        public DateTime? EndDate
        {
            get { return _endDate; }

            set
            {
                // Set returns false when the value is unchanged, and that is what ends the
                // re-entry caused by the assignment below.
                if (Set(() => EndDate, ref _endDate, value))
                {
                    if (EndDate.HasValue)
                    {
                        int daysOfTheMonth = DateTime.DaysInMonth(EndDate.Value.Year, EndDate.Value.Month);
                        // Re-enters this setter with the month-end date. For example, a
                        // mid-February date in a leap year becomes the 29th. The inner call finds
                        // the value already at month end, so its own Set returns false and
                        // recursion stops there.
                        EndDate = new DateTime(EndDate.Value.Year, EndDate.Value.Month, daysOfTheMonth);
                        if (this.PreviousYearDate.HasValue)
                        {
                            // Caps the day at the length of EndDate's month in the previous-year
                            // date's year. For example, EndDate on 29 February with a
                            // previous-year date in a non-leap year gives day 28. Setting
                            // PreviousYearDate goes through its own setter, which finds the date
                            // already aligned.
                            int previousYearDay = Math.Min(EndDate.Value.Day, DateTime.DaysInMonth(this.PreviousYearDate.Value.Year, EndDate.Value.Month));
                            PreviousYearDate = new DateTime(this.PreviousYearDate.Value.Year, EndDate.Value.Month, previousYearDay);
                        }
                        // PreviousYearSelectableDate is computed from EndDate, so its change has
                        // to be raised by hand here.
                        RaisePropertyChanged(() => PreviousYearSelectableDate);
                    }
                }
            }
        }

        public bool IsSuppressZeroBalances
        {
            get { return _isSuppressZeroBalances; }
            set { Set(() => IsSuppressZeroBalances, ref _isSuppressZeroBalances, value); }
        }

        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }

        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        public bool IsWord
        {
            get { return _isWord; }
            set { Set(() => IsWord, ref _isWord, value); }
        }

        public bool IsPreviousMonth
        {
            get { return _isPreviousMonth; }
            set
            {
                // The time scale field is written on every assignment, even when Set reports no
                // change.
                Set(() => IsPreviousMonth, ref _isPreviousMonth, value);
                if (value)
                {
                    _selectedTimeScale = "M";
                }
                else
                {
                    _selectedTimeScale = "Y";
                }
            }
        }

        private DateTime? _previousYearDate;
        /// <summary>
        /// Any date assigned is moved into EndDate's month, with the day capped as in the EndDate
        /// setter. For example, a June date in a non-leap year, when EndDate is 29 February,
        /// becomes 28 February of that year. If EndDate is null, the value is stored unchanged.
        /// </summary>
        public DateTime? PreviousYearDate
        {
            get { return _previousYearDate; }
            set
            {
                Set(() => PreviousYearDate, ref _previousYearDate, value);
                if (value.HasValue)
                {
                    if (EndDate.HasValue)
                    {
                        int previousYearDay = Math.Min(EndDate.Value.Day, DateTime.DaysInMonth(value.Value.Year, EndDate.Value.Month));
                        // Reassigns only when month or day differ, so the nested set finds nothing
                        // to change and the recursion ends.
                        if (PreviousYearDate.Value.Month != EndDate.Value.Month || PreviousYearDate.Value.Day != previousYearDay)
                        {
                            PreviousYearDate = new DateTime(value.Value.Year, EndDate.Value.Month, previousYearDay);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// One year before EndDate, or null when EndDate is null.
        /// </summary>
        public DateTime? PreviousYearSelectableDate => EndDate?.AddYears(-1);
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the EntityTrialBalanceVarianceAnalysisDialogViewModel class.
        /// </summary>
        public EntityTrialBalanceVarianceAnalysisDialogViewModel()
            : base("Trial Balance Variance Analysis", "Trial Balance Variance Analysis", null)
        {
        }
        #endregion

        #region PrintCommand

        /// <summary>
        /// Gets the Print command.
        /// </summary>
        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(this.Print));
            }
        }

        #endregion

        /// <summary>
        /// Order matters: rules are registered first, Excel becomes the default format, the lookup
        /// is wired to its callback, and IsPreviousMonth = true sets the time scale to "M".
        /// </summary>
        protected override void Initialise()
        {
            this.CreateValidationRules();
            IsExcel = true;
            // Create a new AccountingCompanyLookupControlViewModel to handle information on the details panel.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            IsPreviousMonth = true;
        }

        private void AccountingCompany_SelectionChanged(Common.Module.ViewModelBase.AccountingCompanyPreviewViewModel selectedItem)
        {
            // A null selection or null entity yields an empty string.
            AccountingCompanyId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                // Only a non-empty company sets EndDate, so clearing the selection leaves the last
                // end date in place. The setter snaps the current date to the month's last day.
                this.EndDate = DateTime.Now;
            }
        }

        private void CreateValidationRules()
        {
            this.AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return string.IsNullOrWhiteSpace(this.AccountingCompanyId) ? "Entity name is missing." : null;
            });
            this.AddPropertyValidation(() => EndDate, () =>
             {
                 return (!this.EndDate.HasValue) ? "End date is missing." : string.Empty;
             });

            // The previous-year date is required only when IsPreviousMonth is false, and it must
            // then be strictly before EndDate.
            this.AddPropertyValidation(() => PreviousYearDate, () =>
             {
                 return (!this.IsPreviousMonth && !this.PreviousYearDate.HasValue) ? "Previous year date is missing." :
                 (!this.IsPreviousMonth && PreviousYearDate.HasValue && this.EndDate.HasValue && this.PreviousYearDate.Value >= EndDate.Value) ? "Previous year date should be less than End date" :
                 string.Empty;
             });
        }
        /// <summary>
        /// Print List Operation
        /// </summary>
        public async void Print()
        {
            // Awaits PrintReport only after validation passes, which guarantees that EndDate has a
            // value for the parameter fill.
            if ((this as BaseViewModel).Validate())
            {
                await this.PrintReport();
            }
        }

        private async Task PrintReport()
        {
            ReportLight reportRequest = null;
            (this as BaseViewModel).AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            try
            {
                // Only the Excel output uses the Excel report definition; PDF and Word share the
                // other one.
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Enumerations.ReportMaster.TrialBalanceVarianceAnalysisExcel), token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Enumerations.ReportMaster.TrialBalanceVarianceAnalysis), token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                (this as BaseViewModel).RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                // The precedence is Excel, then Word, with PDF as the fallback when neither flag
                // is set.
                reportRequest.ReportFormat = IsExcel ? ReportExportTypes.Excel : IsWord ? ReportExportTypes.Word : ReportExportTypes.Pdf;

                foreach (var p in reportRequest.ReportParameters)
                {
                    // All names are matched exactly except the suppress-zero parameter, which uses
                    // Contains.
                    if (p.ParameterName.Equals("@COY_ID"))
                    {
                        p.ValueToSet = new List<object>() { (!string.IsNullOrWhiteSpace(this.AccountingCompanyId) ? this.AccountingCompanyId : string.Empty) };
                    }
                    if (p.ParameterName.Equals("@EndDate"))
                    {
                        // Keeps only the date part of EndDate and marks the DateTime kind
                        // Unspecified.
                        p.ValueToSet = new List<object>() { new DateTime(this.EndDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (p.ParameterName.Contains("SuppressZero"))
                    {
                        p.ValueToSet = new List<object>() { this.IsSuppressZeroBalances };
                    }
                    if (p.ParameterName.Equals("@TimeScale"))
                    {
                        p.ValueToSet = new List<object>() { _selectedTimeScale };
                    }
                    if (p.ParameterName.Equals("@PrevYear"))
                    {
                        // Previous-month mode, or a missing previous-year date, sends a null
                        // string; otherwise the year is sent as text, such as "2023".
                        p.ValueToSet = new List<object>() { (IsPreviousMonth || !PreviousYearDate.HasValue) ? (string)null : this.PreviousYearDate.Value.Year.ToString() };
                    }
                }
                (this as BaseViewModel).AddIsBusy();
                try
                {
                    // Reuses the token created for the definition fetch instead of creating a new
                    // one.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, this.GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    (this as BaseViewModel).RemoveIsBusy();
                }
                if ((!string.IsNullOrWhiteSpace(_reportRequestId)))
                {
                    // The queue message is sent before the success alert is shown.
                    SendRequestMessenger();
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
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
        /// Packages the stored request id with options to show and open the downloaded file and a
        /// report-specific success message. It broadcasts the package as a
        /// GenerateQueueCustomReport change tagged with NavigationContext.ID.
        /// </summary>
        private void SendRequestMessenger()
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = _reportRequestId;
            customQueueRequest.HideDownloadedDocumentOnUI = false;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.SuccessMessage = "Trial Balance Variance Analysis report downloaded successfully.";
            customQueueRequest.ShowFileDownloadedMessage = true;
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.GenerateQueueCustomReport, NavigationContext.ID));
        }

        #region Destructor

        /// <summary>
        /// Dispose of the control.
        /// </summary>
        public override void Cleanup()
        {
            // Cleans up the lookup before dropping it, clears the cached command so PrintCommand
            // would create a new one, and then runs base cleanup.
            if (this.AccountingCompanyLookup != null)
            {
                this.AccountingCompanyLookup.Cleanup();
                this.AccountingCompanyLookup = null;
            }
            this._printCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
