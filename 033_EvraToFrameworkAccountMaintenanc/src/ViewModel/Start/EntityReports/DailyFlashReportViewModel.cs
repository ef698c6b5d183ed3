/*
 * Collects an accounting company and a date range, queues the daily report for that company as an
 * Excel export, and opens the generated file once the notification service reports it ready.
 * Choosing a company starts a lookup that records in _isTravelCoy whether it is a travel-type
 * company. Export goes ahead only when validation passes and that flag is set. The export fills
 * the @CoyId, @FromDate and @ToDate parameters of the report definition, submits it, and keeps the
 * returned id in _reportRequestId. ReportCreated is subscribed in Initialise and removed in
 * Cleanup; it compares each queue response with that id and opens the matching file.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class DailyFlashReportViewModel : BaseNavigationViewModel
    {
        #region Field Variables

        /// <summary>
        /// Reset to false on every selection change and set only from a lookup that returns a
        /// result, so a failed or cancelled lookup leaves export blocked.
        /// </summary>
        bool _isTravelCoy = false;

        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// ToDate moved to the last second of its day: a ToDate at 09:15 gives 23:59:59 on the same
        /// day, because DateTime.MaxValue supplies hour 23, minute 59 and second 59.
        /// </summary>
        private DateTime? _selectableToDate;
        #endregion

        #region Properties       
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set
            {
                Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                // Set returns true only when the value actually changed, so the ordering check and
                // the command refresh run only on real changes.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    if (FromDate != null && ToDate != null)
                    {
                        // The comparison uses dates only: a from date on the 10th with a to date
                        // on the 5th clears FromDate to null. value is non-null here because
                        // FromDate was just set to it and checked.
                        if (value.Value.Date > ToDate.Value.Date) Set(() => FromDate, ref _fromDate, null);
                    }
                    RaiseSearchCommandChanges();
                }
            }
        }
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                if (Set(() => ToDate, ref _toDate, value))
                {
                    if (FromDate != null && ToDate != null)
                    {
                        // Mirrors the FromDate rule: a to date before the current from date clears
                        // ToDate to null.
                        if (value.Value.Date < FromDate.Value.Date) Set(() => ToDate, ref _toDate, null);
                    }
                    RaiseSearchCommandChanges();
                }
                // This runs even when Set reported no change, so SelectableToDate is recomputed on
                // every assignment, including assignments of null.
                if (ToDate != null)
                {
                    SelectableToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day, DateTime.MaxValue.Hour, DateTime.MaxValue.Minute, DateTime.MaxValue.Second);
                }
                else
                {
                    SelectableToDate = null;
                }

            }
        }
        public DateTime? SelectableToDate
        {
            get { return _selectableToDate; }
            set { Set(() => SelectableToDate, ref _selectableToDate, value); }
        }
        private void RaiseSearchCommandChanges()
        {
            // Checks the backing field so that no command is created just to raise the
            // notification.
            if (_exportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
        }


        #endregion


        #region Constructors

        public DailyFlashReportViewModel()
            : base("Daily Flash Report", "Daily Flash Report")
        {

        }

        #endregion

        #region Overrides
        protected override void Initialise()
        {
            AddValidationRule();
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            // The handler is attached to the service resolved through the service locator and
            // detached in Cleanup, so the view stops receiving queue responses once it is cleaned
            // up.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            base.Initialise();
        }
        #endregion

        #region Methods

        /// <summary>
        /// This is async void because it is a callback. Any exception other than cancellation
        /// thrown by the lookup call is shown to the user as an error alert.
        /// </summary>
        private async void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            // Cleared before the lookup so export stays blocked until the lookup for the new
            // company confirms it.
            _isTravelCoy = false;
            AccountingCompanyId = accountingCompany?.AccountingCompanyId;

            // No lookup is made for a cleared selection, so the flag stays false.
            if (AccountingCompanyId == null) return;

            try
            {
                // The returned bool is discarded; the call has already shown the not-travel alert
                // when it applies.
                await GetAccountingCompanyTravelCoy(AccountingCompanyId);
            }
            catch (Exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }


        private void AddValidationRule()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null;
            });
            AddPropertyValidation(() => FromDate, () =>
            {
                if ((FromDate == null) && (FromDate == null))
                {
                    return "From date should not be empty.";
                }
                return null;
            });


            // Besides a missing value, the to date may not come before the from date. This
            // compares full DateTime values, while the property setters compare dates only.
            AddPropertyValidation(() => ToDate, () =>
            {
                if (ToDate == null && ToDate == null)
                {
                    return "To date should not be empty.";
                }
                else if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    return "To Date should be greater than or equal to From Date.";
                }
                return null;
            });
        }


        //TravelCoy Validation
        private async Task<bool> GetAccountingCompanyTravelCoy(string accountingCompanyId)
        {
            // Stays null if the call is cancelled, which leaves _isTravelCoy false.
            DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview result = null;
            AddIsBusy();
            try
            {
                // Uses the current token without creating a new one, unlike ExportToExcel.
                result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new Common.Model.Finance.GetAccountingCompanyByCoyIdRequest
                {
                    AccountingCompanyId = accountingCompanyId,
                    IsCalledFromAP = false
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // DO NOTHING
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                _isTravelCoy = result.IsTravelType;
            }

            // Also shows the alert when the company is not travel type, so the user sees it when
            // selecting the company as well as on export.
            return ValidateTravelCoy();
        }
        private bool ValidateTravelCoy()
        {
            if (!_isTravelCoy)
            {
                VMService.DialogService.Alert("Selected entity does not belong to Travel Coy.");
            }
            return _isTravelCoy;
        }

        #region Export

        private RelayCommand _exportCommand;

        public RelayCommand ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand(Export)); }
        }

        private void Export()
        {
            if (Validate())
            {
                // Rechecks the flag recorded by the last lookup; no new lookup is made here.
                if (ValidateTravelCoy())
                {
                    // Started without awaiting; Export returns at once and ExportToExcel manages
                    // its own busy state and alerts.
                    _ = ExportToExcel();
                }
            }
        }

        private async Task ExportToExcel()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // A single token covers both the definition fetch and the queue request, and the busy
            // state spans both.
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.TravelCoyDailyMTD.GetKeyValue(), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Excel;
                    // Parameters are matched by case-sensitive substring and given one-element
                    // lists. FromDate and ToDate are passed as the nullable values held, time part
                    // included.
                    foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@CoyId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                        }
                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new List<object>() { ToDate };
                        }
                        if (reportParameter.ParameterName.Contains("@FromDate"))
                        {
                            reportParameter.ValueToSet = new List<object>() { FromDate };
                        }
                    }
                    // Kept in a field rather than a local so ReportCreated can match the later
                    // queue response. A new export replaces the id, so after that a response for
                    // an earlier export is ignored.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);

                    if (string.IsNullOrEmpty(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException)
            {
                // DO NOTHING
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private string _reportRequestId;
        /// <summary>
        /// Called by the notification service for every queue response. Responses with other ids
        /// are ignored, and nothing happens when the file path does not exist on this machine.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId)
            {
                if (File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
                }
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Detaches from the notification service as well as cleaning up the lookup, so no further
        /// responses reach this view after cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }
            _exportCommand = null;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }


        #endregion
        #endregion

    }


}
