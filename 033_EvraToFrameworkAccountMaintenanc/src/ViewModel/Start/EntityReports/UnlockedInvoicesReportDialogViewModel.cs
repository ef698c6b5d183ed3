/*
 * Collects a date range and asks the JS report service to generate the unlocked invoices report
 * with the Html recipe. PrintCommand runs Print, which validates the dates and starts ExportAsync
 * without awaiting it. ExportAsync normalises the dates, wraps them in a JsReportRequest and shows
 * an alert based on the boolean result.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using ReportShortId = EvraTo.Framework.Common.ViewModel.Data.JsReportEnums.ReportShortId;
using Recipe = EvraTo.Framework.Common.ViewModel.Data.JsReportEnums.Recipe;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class UnlockedInvoicesReportDialogViewModel : BaseNavigationViewModel
    {
        public UnlockedInvoicesReportDialogViewModel() : base("Unlocked Invoices Report", "Unlocked Invoices Report", null)
        { }

        #region Class Variables
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private RelayCommand _printCommand;

        #endregion

        #region Public Properties

        /// <summary>
        /// Required; it is cut to midnight before it is sent.
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        /// <summary>
        /// Required and must not fall on an earlier day than FromDate; it is extended to 23:59:00
        /// before it is sent.
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }
        #endregion

        #region Relay Commands
        /// <summary>
        /// Created on first access and reused; Cleanup clears the field.
        /// </summary>
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));

        #endregion

        #region Initialisation

        protected override void Initialise()
        {
            // Rules are registered before base initialisation.
            AddValidationRules();

            base.Initialise();
        }
        #endregion

        #region Print

        public void Print()
        {
            if (this.Validate())
            {
                // The task is not awaited, so Print returns while ExportAsync continues.
                var exportTask = ExportAsync();
            }
        }
        #endregion

        #region Export
        public async Task ExportAsync()
        {
            bool response = false;
            ReportShortId reportId = ReportShortId.UnlockedInvoices;
            Recipe recipe = Recipe.Html;
            // From is cut to midnight and To is set to 23:59:00 of its day, both marked
            // DateTimeKind.Unspecified, so a range from a day to the same day covers 00:00 to
            // 23:59:00.
            var fromDate = FromDate != null ? DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified) : (DateTime?)null;
            var toDate = ToDate != null ? DateTime.SpecifyKind(new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day, 23, 59, 00), DateTimeKind.Unspecified) : (DateTime?)null;
            // The anonymous object supplies the FromDate and ToDate values, and the third argument
            // is passed as null.
            JsReportRequest reportRequest = new JsReportRequest(reportId, recipe, null, new
            {
                FromDate = fromDate,
                ToDate = toDate
            });


            AddIsBusy();
            try
            {
                // Uses the existing current token instead of creating a new one; cancellation
                // leaves response false, which is reported as a failure.
                response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, null, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Only a true result counts as success.
            if (response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "A request for generating report has been initiated.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
            }
        }

        #endregion

        #region Add Validation Rules

        private void AddValidationRules()
        {
            AddPropertyValidation(() => FromDate,
                () =>
                {
                    var error = string.Empty;
                    // Returns an empty string when a date is set.
                    if (!FromDate.HasValue)
                    {
                        error = "From date is missing.";
                    }
                    return error;
                });

            AddPropertyValidation(() => ToDate,
            () =>
            {
                var error = string.Empty;

                // A missing ToDate sets the first message.
                if (!ToDate.HasValue)
                {
                    error = "To date is missing.";
                }

                // When both dates exist, this check overwrites the message if To falls on an
                // earlier day. It compares dates only, so same-day values always pass.
                if (FromDate.HasValue && ToDate.HasValue && ToDate.Value.Date < FromDate.Value.Date)
                {
                    error = "To Date should be greater than or equal to From Date.";
                }

                return error;
            });
        }

        #endregion

        /// <summary>
        /// Clears the lazily created command before base.Cleanup; a later access to PrintCommand
        /// would create a new one.
        /// </summary>
        public override void Cleanup()
        {
            _printCommand = null;
            base.Cleanup();
        }
    }
}
