/*
 * Collects a company, a From/To date range and an output format, then asks the server to queue a
 * "Trial Balance at Summary Level" report. Picking a company in the lookup fills
 * AccountingCompanyId and presets the range to the previous calendar month. Print runs the
 * validation rules registered in Initialise and then starts PrintExport. PrintExport fetches the
 * report definition, fills its parameters, starts the report request and, on success, sends a
 * queue message through the MVVM Light default Messenger. Each server call is wrapped in a busy
 * marker and runs under a freshly created cancellation token.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using Enumerations = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System.Threading;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    /// <summary>
    /// This class contains properties that the Trial Balance at Summary Level report ViewModel can use.
    /// </summary>
    public class EntityTrialBalanceSummeryLevelReportViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Holds the id returned by the latest InitiateReportRequest call; PrintExport checks it to
        /// choose the success or error alert and hands it to SendRequestMessenger.
        /// </summary>
        private string _reportRequestId;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets/sets the form property for the header entity
        /// </summary>
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            // The lookup is created in Initialise and released and set to null in Cleanup.
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        /// <summary>
        /// Having _AccountingCompanyID Property and its getter/setter.
        /// </summary>
        private string _accountingCompanyId;
        /// <summary>
        /// Written only by the lookup's selection callback; an empty string means no company, which
        /// the validation rule reports as a missing entity name.
        /// </summary>
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        /// <summary>
        /// Having _toDate Property and its getter/setter.
        /// </summary>
        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        /// <summary>
        /// Having _fromDate Property and its getter/setter.
        /// </summary>
        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        /// <summary>
        /// Having _isPDF Property and its getter/setter.
        /// </summary>
        private bool _isPDF;
        /// <summary>
        /// The three format flags are independent booleans, and PrintExport resolves them in the
        /// order PDF, Excel, Word. If several are true PDF wins. If none is true, the Excel report
        /// definition is fetched but the format is set to Word.
        /// </summary>
        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }

        /// <summary>
        /// Having _isExcel Property and its getter/setter.
        /// </summary>
        private bool _isExcel;
        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        /// <summary>
        /// Having _isWord Property and its getter/setter.
        /// </summary>
        private bool _isWord;
        public bool IsWord
        {
            get { return _isWord; }
            set { Set(() => IsWord, ref _isWord, value); }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the EntityTrialBalanceSummeryLevelReportViewModel class.
        /// </summary>
        public EntityTrialBalanceSummeryLevelReportViewModel()
            : base("Trial Balance at Summary Level", "Trial Balance at Summary Level", null)
        {
            // Supplies sample data for the designer only; at run time the lookup and dates are set
            // up by Initialise and the selection callback.
            if (IsInDesignMode)
            {
                AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext.DesignContext())
                {
                    SelectedItem = new Common.Module.ViewModelBase.AccountingCompanyPreviewViewModel() { Entity = new DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview() { AccountingCompanyId = "DEMO" } }
                };
                this.FromDate = DateTime.Now.AddYears(-1);
                this.ToDate = DateTime.Now;
                IsExcel = true;
            }
        }

        #endregion
        #region PrintCommand

        /// <summary>
        /// PrintCommand property
        /// </summary>
        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                // Created on first access and cached; Cleanup clears the field, so a later access
                // builds a new command.
                return _printCommand ?? (_printCommand = new RelayCommand(this.Print));
            }
        }

        #endregion

        #region SupportingMethods
        /// <summary>
        /// Initialisation
        /// </summary>
        protected override void Initialise()
        {
            // Registers the rules before the lookup exists, so Validate in Print always has them
            // to check; Excel is the default format.
            this.CreateValidationRules();
            IsExcel = true;
            // The lookup calls AccountingCompany_SelectionChanged whenever its selection changes.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
        }
        /// <summary>
        ///  Notification that the selected value of AccountingCompany changed.
        /// </summary>
        /// <param name="selectedItem">New selected value of AccountingCompany.</param>
        private void AccountingCompany_SelectionChanged(Common.Module.ViewModelBase.AccountingCompanyPreviewViewModel selectedItem)
        {
            // A null selection or an entity-less selection yields an empty string rather than
            // null.
            AccountingCompanyId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
            DateTime now = DateTime.Now;
            // The first day of the current month minus one day is the last day of the previous
            // month. For example, a call in mid-March of a leap year gives 29 February. The dates
            // are reset even when the selection is cleared.
            this.ToDate = new DateTime(now.Year, now.Month, 1).AddDays(-1);
            // FromDate becomes the first day of the same month as ToDate, so the range covers the
            // whole previous month.
            this.FromDate = new DateTime(this.ToDate.Value.Year, this.ToDate.Value.Month, 1);
        }
        /// <summary>
        /// Create validation rules.
        /// </summary>
        private void CreateValidationRules()
        {
            this.AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return string.IsNullOrWhiteSpace(this.AccountingCompanyId) ? "Entity name is missing." : null;
            });
            this.AddPropertyValidation(() => FromDate, () =>
             {
                 // A missing FromDate is the only failure; ordering against ToDate is checked by
                 // the ToDate rule.
                 return ((!FromDate.HasValue)) ? "From date is missing." : string.Empty;
             });
            this.AddPropertyValidation(() => ToDate, () =>
            {
                string error = string.Empty;
                // A missing ToDate sets this message.
                if (!ToDate.HasValue || !ToDate.HasValue)
                {
                    error = "To date is missing.";
                }
                // The range check runs only when both dates are present, and equal dates pass.
                if (FromDate.HasValue && ToDate.HasValue && ToDate.HasValue && ToDate.Value < FromDate.Value)
                {
                    error = "To Date should be greater than or equal to From Date.";
                }
                return error;
            });
        }

        /// <summary>
        /// Print action
        /// </summary>
        public void Print()
        {
            // PrintExport is only started after validation passes, which guarantees the FromDate
            // and ToDate .Value reads inside it have values. The task is not awaited, so Print
            // returns once PrintExport reaches its first await.
            if (this.Validate())
            {
                var success = this.PrintExport();
            };
        }

        /// <summary>
        /// Runs two server calls in sequence: fetching the report definition, then initiating the
        /// report request. Each call is bracketed by AddIsBusy and RemoveIsBusy in finally so the
        /// busy marker is released even on error.
        /// </summary>
        private async Task PrintExport()
        {
            ReportLight reportRequest = null;
            (this as BaseViewModel).AddIsBusy();
            // Releases the current token before creating a new one, so this call runs under its
            // own token.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            try
            {
                // PDF and Word share one report definition; the Excel output uses a separate one.
                if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Enumerations.ReportMaster.TrialBalanceSummaryLevel), token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Enumerations.ReportMaster.TrialBalanceSummaryLevelExcel), token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                (this as BaseViewModel).RemoveIsBusy();
            }

            // A cancelled definition fetch leaves reportRequest null, so it ends in the same "No
            // details found." alert as a null result.
            if (reportRequest != null)
            {
                // The precedence is PDF, then Excel, then Word as the fallback.
                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.Pdf : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word;

                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    // Parameters are matched with Contains, so any parameter whose name includes
                    // the marker text receives the value.
                    if (reportParameter.ParameterName.Contains("@COY_ID"))
                    {
                        reportParameter.ValueToSet = new List<object>() { this.AccountingCompanyId };
                    }
                    if (reportParameter.ParameterName.Contains("@FromDate"))
                    {
                        // Rebuilding the date from year, month and day drops the time of day and
                        // gives a DateTime with Unspecified kind.
                        reportParameter.ValueToSet = new List<object>() { new DateTime(this.FromDate.Value.Year, this.FromDate.Value.Month, this.FromDate.Value.Day) };
                    }
                    if (reportParameter.ParameterName.Contains("@ToDate"))
                    {
                        reportParameter.ValueToSet = new List<object>() { new DateTime(this.ToDate.Value.Year, this.ToDate.Value.Month, this.ToDate.Value.Day) };
                    }
                }
                (this as BaseViewModel).AddIsBusy();
                // A second fresh token is created for the initiate call.
                this.ReleaseCurrentCancelationToken();
                CancellationToken token1 = this.CreateCurrentCancelationToken();
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    (this as BaseViewModel).RemoveIsBusy();
                }
                // A null or blank id leads to the error alert and no queue message is sent.
                if ((!string.IsNullOrWhiteSpace(_reportRequestId)))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);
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
        /// Builds a CustomQueueRequest for the given id that asks for the downloaded file to be
        /// opened and a downloaded message to be shown. It broadcasts the request as a
        /// GenerateQueueCustomReport change tagged with this view model's NavigationContext.ID.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = _reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.GenerateQueueCustomReport, NavigationContext.ID));
        }
        #endregion
        #region IDisposable Support

        /// <summary>
        /// Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Cleans up the lookup before dropping it and before base cleanup runs.
            if (this.AccountingCompanyLookup != null)
            {
                this.AccountingCompanyLookup.Cleanup();
                this.AccountingCompanyLookup = null;
            }
            // Clears the cached command so a later access to PrintCommand creates a new one.
            this._printCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
