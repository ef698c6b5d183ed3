/*
 * Queues a cash forecast report for one accounting company, up to a chosen end date. Initialise
 * sets the defaults, registers the validation rules and creates the company lookup. The lookup's
 * selection callback fills in the company id and a default end date. PrintCommand runs Print,
 * which validates and then starts PrintExport. PrintExport fetches a report definition, fills its
 * parameters, submits it, alerts the user and broadcasts the returned request id; AddIsBusy and
 * RemoveIsBusy, with a fresh cancellation token, bracket each of its two service calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class EntityCashForecastOutputDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Holds the id returned by the last submission; it stays on the instance between runs.
        /// </summary>
        private string _reportRequestId;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        private DateTime? _endDate;
        /// <summary>
        /// The three format flags are separate bools, not one choice; PrintExport resolves them
        /// with PDF first, then Excel, then Word.
        /// </summary>
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        private RelayCommand _printCommand;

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
            set { Set(() => EndDate, ref _endDate, value); }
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

        public RelayCommand PrintCommand
        {
            // Created lazily on first access; Cleanup nulls the field, so a later access builds a
            // new command.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        #region Constructor
        public EntityCashForecastOutputDialogViewModel()
            : base("Cash Flow", "Cash Flow", null) {}
        #endregion

        #region Protected methods
        protected override void Initialise()
        {
            // Excel is the default format; nothing here clears IsPDF or IsWord.
            IsExcel = true;
            CreateValidationRules();
            // The lookup calls this callback with the selected item, and the callback is the only
            // code in this class that assigns EndDate, so EndDate stays null until a company is
            // chosen.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChangedAsync);
        }
        #endregion

        #region Private methods
        #region CreateValidationRules
        private void CreateValidationRules()
        {
            // Blank or whitespace-only ids fail, including the empty string the selection callback
            // writes when the selection is cleared.
            AddPropertyValidation(() => AccountingCompanyId, () => { return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null; });

            AddPropertyValidation(() => EndDate, () =>
            {
                string result = string.Empty;
                if (EndDate == null) { result = "End date is missing."; }
                // Only one message can result: a null date gives the missing text, and a non-null
                // date fails unless it falls on a Friday.
                if (EndDate != null && EndDate.Value.DayOfWeek != DayOfWeek.Friday) { result = "Day of end date should be friday of the week."; }
                return result;
            });
        }
        #endregion

        private void AccountingCompany_SelectionChangedAsync(AccountingCompanyPreviewViewModel selectedItem)
        {
            // A null selection or a null Entity clears the id to empty, which then fails
            // validation.
            AccountingCompanyId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
            DateTime d = DateTime.Today;
            // DayOfWeek counts Sunday as 0, so subtracting it lands on this week's Sunday and
            // adding 5 gives Friday. On a Wednesday (3) it moves back 3 days and forward 5, two
            // days ahead; on a Saturday (6) it gives the day before. This runs on every selection
            // change, replacing any date already entered.
            EndDate = d.AddDays(-(int)d.DayOfWeek).AddDays(5);
        }

        #region Print
        private void Print()
        {
            // Nothing is fetched or sent unless every registered rule passes.
            if (Validate())
            {
                // The task is not awaited, so Print returns at once; PrintExport reports its own
                // outcome through dialog alerts.
                var task = PrintExport();
            }
        }

        private async Task PrintExport()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            // Replaces the current cancellation token, so this fetch runs under a new one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Word shares the PDF report definition. Example: with IsWord set, the PDF
                // definition is fetched and the format later becomes Word.
                if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.EntityCashForecastReportPDF), token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.EntityCashForecastReportExcel), token);
                }
            }
            catch (OperationCanceledException) { }
            catch (Exception)
            {
                // A cancelled fetch is swallowed and leaves reportRequest null, which ends in the
                // "No details found." alert below. Any other exception shows this alert and
                // returns, after the finally block has cleared the busy state.
                VMService.DialogService.AlertOnUI(MessageType.Failure, "The request could not be completed. Please try again.");
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
            if (reportRequest != null)
            {
                // PDF takes precedence, then Excel, then Word; with IsPDF and IsExcel both set,
                // the output is PDF.
                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word;
                foreach (var item in reportRequest.ReportParameters)
                {
                    // Contains, not equality, so every parameter whose name includes the token is
                    // set; each value is a one-element list.
                    if (item.ParameterName.Contains("@sCoyId")) { item.ValueToSet = new List<object>() { AccountingCompanyId }; }
                    // Rebuilding the date from Year, Month and Day drops any time of day. EndDate
                    // has a value here because Print only starts this method after Validate, whose
                    // rule rejects null.
                    if (item.ParameterName.Contains("@dReportDate")) { item.ValueToSet = new List<object>() { new DateTime(EndDate.Value.Year, EndDate.Value.Month, EndDate.Value.Day) }; }
                }
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                token = CreateCurrentCancelationToken();
                try
                {
                    // The id is kept in the field and also handed to SendRequestMessenger.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                // A blank id is reported as a failed submission, and nothing is broadcast.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Failure, "No details found.");
            }
        }

        private void SendRequestMessenger(string _reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = _reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";
            // Sent on the default MVVM Light messenger as a Created change, tagged with this
            // dialog's NavigationContext.ID so receivers can link the queued request to this view.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Created, NavigationContext.ID));
        }
        #endregion
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // The null check lets a second Cleanup call skip the lookup; the lookup is cleaned up
            // before the base cleanup runs.
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }
            _printCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
