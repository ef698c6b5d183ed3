/*
 * Collects a vessel, a forecast month and a report definition, sends a cash forecast report
 * request to the accounts service, and later opens the generated file when a matching queued
 * response arrives through the notification service. Choosing a vessel sets the accounting company
 * id and reloads that company's report types. Validation rules check the company, the date and the
 * report type before Print sends anything. The id returned for the latest request is kept in
 * _taskMessageId and compared with every queue response, so only that request's file is opened.
 * The constructor subscribes to the notification event and Cleanup unsubscribes and releases the
 * child view models.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using VShipData = EvraTo.DataServices.Shared.Contracts.Common;
using CoreAccountData = EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class CashForecastReportDialogViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        private VesselLookupControlViewModel _vesselLookupControl;
        private string _accountingCompanyId;
        private DateTime? _cashForecastDate;
        private bool _allowToSelectReport;
        private SpecialisedObservableCollection<VesselCostReportHeaderResponseMainViewModel> _reportTypeList;
        private VesselCostReportHeaderResponseMainViewModel _selectedReportType;
        private bool _isShowAccountCode;
        /// <summary>
        /// Request id returned by the service for the latest print. It is reset to null before each
        /// request, so responses to earlier requests no longer match in CashForecastGenerated.
        /// </summary>
        private string _taskMessageId;
        private RelayCommand _printCommand;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Gets/sets vessel lookup control view model.
        /// </summary>
        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        /// <summary>
        /// gets /Sets AccountingCompanyId
        /// </summary>
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        /// <summary>
        /// gets / sets cash forecast date,. it will be considered as threshold date
        /// </summary>
        public DateTime? CashForecastDate
        {
            get => _cashForecastDate;
            set
            {
                // always set it to the last date of the month so that report retrieves data totally for that month.
                if (Set(() => CashForecastDate, ref _cashForecastDate, value) && value.HasValue)
                {
                    var lastDate = DateTime.DaysInMonth(value.Value.Year, value.Value.Month);
                    // This assignment runs the setter again with the month-end value. Set returns
                    // true once more, the same month-end is computed, and the third call finds no
                    // change, so Set returns false and the recursion ends. Time of day is dropped,
                    // and PropertyChanged is raised for the raw value and then for the month-end
                    // value.
                    CashForecastDate = new DateTime(value.Value.Year, value.Value.Month, lastDate);
                }
            }
        }

        /// <summary>
        /// gets / sets AllowToSelectReport (Report as drop down)
        /// </summary>
        public bool AllowToSelectReport
        {
            get => _allowToSelectReport;
            set => Set(() => AllowToSelectReport, ref _allowToSelectReport, value);
        }

        /// <summary>
        /// gets / sets ReportTypeList for accounting company
        /// </summary>
        public SpecialisedObservableCollection<VesselCostReportHeaderResponseMainViewModel> ReportTypeList
        {
            get => _reportTypeList;
            set => Set(() => ReportTypeList, ref _reportTypeList, value);
        }

        /// <summary>
        /// gets / sets SelectedReportType.
        /// </summary>
        public VesselCostReportHeaderResponseMainViewModel SelectedReportType
        {
            get => _selectedReportType;
            set => Set(() => SelectedReportType, ref _selectedReportType, value);
        }

        /// <summary>
        /// gets / sets IsShowAccountCode to show account code.
        /// </summary>
        public bool IsShowAccountCode
        {
            get => _isShowAccountCode;
            set => Set(() => IsShowAccountCode, ref _isShowAccountCode, value);
        }

        /// <summary>
        /// Gets print command.
        /// </summary>
        public RelayCommand PrintCommand =>
            _printCommand ?? (_printCommand = new RelayCommand(Print));

        #endregion Public Properties

        public CashForecastReportDialogViewModel() : base("Opex Forecasting", "Opex Forecasting", null)
        {
            // In the designer, a sample vessel, date and account-code flag are filled in so the
            // view has data to show.
            if (IsInDesignMode)
            {
                var designNavContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                VesselLookupControl = new VesselLookupControlViewModel(Common.Services.Default.NavigationContext.DesignContext(), null, false);
                VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>
                {
                    Entity = new VesselLookupWrapper
                    (new VShipData.ManagementVesselDetail() { VesselId = "Glas001", VesselName = "Lady Astrid", AccountingCompanyId = "1001" })
                };
                CashForecastDate = DateTime.Now;
                IsShowAccountCode = true;
            }
            // The subscription is made even in design mode. The service's event holds a reference
            // to this instance until Cleanup removes the handler.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += CashForecastGenerated;
        }

        #region Protected Methods

        protected override void Initialise()
        {
            // Rules are registered before the properties are assigned, so the assignments below
            // can already be checked.
            CreateValidationRules();
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false
                , false, false);
            // Passes through the CashForecastDate setter, so the default becomes the last day of
            // the current month.
            CashForecastDate = DateTime.Now;
            // The list is created here, before any vessel is chosen, because GetReportsHeader
            // appends to it and does not create it.
            ReportTypeList = new SpecialisedObservableCollection<VesselCostReportHeaderResponseMainViewModel>();

            // The base initialisation runs last, after the lookup, date and list are in place.
            base.Initialise();
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Called when a queued report response is received. If it belongs to the current
        /// request and the file exists, the generated report is opened.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="reportGenerationMessage"></param>
        private void CashForecastGenerated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Responses for other requests, or ones whose file is missing, are ignored.
            // Process.Start with a path opens the file in the application associated with its
            // type.
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _taskMessageId
                && File.Exists(reportGenerationMessage.FilePath))
            {
                Process.Start(reportGenerationMessage.FilePath);
                this.VMService.DialogService
                    .AlertOnUI(MessageType.Info, "Report generated successfully.");
            }
        }

        private void CreateValidationRules()
        {
            // Each rule returns an empty string when valid. AccountingCompanyId is null when no
            // vessel, or a vessel without a company, is selected, which is why the message names
            // the vessel.
            this.AddPropertyValidation(() => this.AccountingCompanyId, () =>
            {
                string message = string.Empty;
                if (this.AccountingCompanyId == null)
                {
                    message = "Vessel name is missing.";
                }
                return message;
            });

            this.AddPropertyValidation(() => this.CashForecastDate, () =>
            {
                string message = string.Empty;
                if (!this.CashForecastDate.HasValue)
                {
                    message = "Date is missing.";
                }
                // Because the date is always moved to month-end, the latest month that passes is
                // usually 17 months ahead. For example, if today is day 10, any date in the month
                // 18 months ahead becomes day 30 or 31, which is after the limit. It passes only
                // when today's day already reaches that month's last day.
                if (this.CashForecastDate.HasValue && this.CashForecastDate.Value.Date > DateTime.Today.AddMonths(18))
                {
                    message = "Cannot select greater than threshold date.";
                }
                return message;
            });
            this.AddPropertyValidation(() => this.SelectedReportType, () =>
            {
                string message = string.Empty;
                // The report type is required only after a vessel is selected and the drop-down is
                // enabled. Before that, the vessel rule reports the problem.
                if (this.SelectedReportType == null && AllowToSelectReport && VesselLookupControl != null &&
                VesselLookupControl.SelectedItem != null)
                {
                    message = "Report type is missing.";
                }
                return message;
            });
        }

        /// <summary>
        /// Method called when vessel is selected.
        /// </summary>
        /// <param name="selectedVessel"></param>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // A vessel without an accounting company id is treated like no selection: the company
            // is cleared and the report list is emptied.
            if (selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId))
            {
                AccountingCompanyId = selectedVessel.Entity.AccountingCompanyId;
                GetReportTypeList(AccountingCompanyId);
            }
            else
            {
                AccountingCompanyId = null;
                if (ReportTypeList != null && ReportTypeList.Any())
                { ReportTypeList.Clear(); }
            }
        }

        /// <summary>
        /// method to send request for printing cost report
        /// </summary>
        private void Print()
        {
            // PrintCashForecastingExcelSheet reads CashForecastDate.Value, SelectedReportType and
            // the selected vessel without null checks. It relies on these rules having rejected
            // missing values. The returned task is not awaited, so Print returns before the
            // request completes.
            if (Validate())
            {
                Task async = PrintCashForecastingExcelSheet();
            }
        }

        private async Task PrintCashForecastingExcelSheet()
        {
            // Both this method and GetReportsHeader replace the current cancellation token before
            // calling the service.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            var request = new CoreAccountData.CashForecastReportRequest();
            request.CoyId = AccountingCompanyId;
            request.ForecastMonth = CashForecastDate.Value;
            request.ReportDefId = SelectedReportType.RdhId;
            request.CoyVesselName = VesselLookupControl.SelectedItem.Entity.Display;

            AddIsBusy();
            // Cleared before the call, so a failed or cancelled call leaves it null. That shows
            // the error alert, and a stale id cannot match a later response.
            _taskMessageId = null;
            try
            {
                // Every exception is swallowed. The outcome is judged only by whether an id came
                // back.
                _taskMessageId = await VMService.DataService.AccountsServiceCoreAPI.GetCashForecastingFinancialYear(request, token);
            }
            catch (OperationCanceledException) { }
            catch (Exception) { }
            finally
            {
                RemoveIsBusy();
            }

            // A returned id only means the request was queued. The file is opened later by
            // CashForecastGenerated when the matching response arrives.
            if (!string.IsNullOrWhiteSpace(_taskMessageId))
            {
                this.VMService.DialogService
                    .AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
            }
            else
            {
                this.VMService.DialogService
                    .AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        /// <summary>
        /// Gets the Report list by AC Company id
        /// </summary>
        private void GetReportTypeList(string coyId)
        {
            // The selection and list are reset first. The load then starts without being awaited,
            // and AllowToSelectReport is set to true straight away, so the drop-down is enabled
            // while its items are still loading.
            AllowToSelectReport = false;
            SelectedReportType = null;
            if (ReportTypeList != null && ReportTypeList.Any())
            { ReportTypeList.Clear(); }

            if (!string.IsNullOrEmpty(coyId))
            {
                Task async = GetReportsHeader(coyId);
                AllowToSelectReport = true;
            }
        }

        private async Task GetReportsHeader(string coyId)
        {
            List<CoreAccountData.VesselCostReportHeaderResponseMain> result = null;

            // A blank id skips the call and leaves the list as GetReportTypeList cleared it.
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                AddIsBusy();
                this.ReleaseCurrentCancelationToken();

                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    // Asks for the vessel-level report headers of the given company, limited to
                    // cash forecast reports.
                    var reportHeaderRequest = new CoreAccountData.HeaderReportsRequest
                    {
                        CoyOrFleetId = coyId,
                        isVessel = true,
                        MasterReportsType = ReportMasterType.CashForecastReport // don't decipher descrption and use enumn
                    };
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselFleetHeaderReports(reportHeaderRequest, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // result stays null when the call is cancelled, so nothing is added. Otherwise
                // each header is wrapped in a view model and appended to the list that
                // GetReportTypeList emptied.
                if (result != null)
                {
                    ReportTypeList.AddRange(result.Select(x => new VesselCostReportHeaderResponseMainViewModel(x,
                      NavigationContext)).ToList());
                }
            }
        }

        /// <summary>
        /// Each child view model is cleaned up and then dropped, and the command is discarded. The
        /// notification handler is removed before base.Cleanup, so a late queue response no longer
        /// reaches this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            if (ReportTypeList != null)
            {
                ReportTypeList.Cleanup();
                ReportTypeList = null;
            }
            if (SelectedReportType != null)
            {
                SelectedReportType.Cleanup();
                SelectedReportType = null;
            }
            _printCommand = null;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= CashForecastGenerated;

            base.Cleanup();
        }

        #endregion Private Methods
    }
}
