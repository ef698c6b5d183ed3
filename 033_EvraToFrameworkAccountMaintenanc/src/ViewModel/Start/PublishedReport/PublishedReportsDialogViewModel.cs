/*
 * Collects the report-package settings passed in by the caller and, once a month is chosen, queues
 * a request to publish those reports as a zip. Refresh copies the caller's values from a keyed
 * dictionary into private fields, and the Publish command later builds a
 * DownloadReportsInZipRequest from them plus SelectedMonth. The month is the only value the user
 * supplies here, and the validation rule registered in the constructor requires it. After a
 * request is sent, the dialog shows a message, may run the caller's refresh callback, and closes
 * itself.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.PublishedReport
{
    public class PublishedReportsDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Caller-supplied callback, run only after a request is queued successfully, so that the
        /// caller can reload its own list.
        /// </summary>
        private Action _refreshList;
        private string _coyId, _fleetId, _selectedItemIdentifier, _selectedItemDescription, _coyCurrency, _reportsPackageFileName;
        private bool _isForVessel;
        private bool _noReportsToDisplay;
        private DateTime? _selectedMonth, _financialYearStart;
        private List<ReportsPackageReportsDetailsRequest> _selectedReportDetails;
        private List<string> _selectedBankList;

        #endregion

        #region Properties

        /// <summary>
        /// Only the year and month parts of this value are sent, for example a value in March sends
        /// Month 3.
        /// </summary>
        public DateTime? SelectedMonth
        {
            get { return _selectedMonth; }
            set { Set(() => SelectedMonth, ref _selectedMonth, value); }
        }

        #endregion

        #region Commands
        private RelayCommand _publishCommand;
        public RelayCommand PublishCommand
        {
            get { return _publishCommand ?? (_publishCommand = new RelayCommand(Publish)); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The validation rule is registered here, before any Refresh, so a missing month is caught
        /// on the first Publish.
        /// </summary>
        public PublishedReportsDialogViewModel() : base("Publish Reports", "Publish Reports")
        {
            CreateValidationRules();
        }

        #endregion

        #region Methods

        protected override void Refresh(object parameter)
        {
            // A parameter that is not a dictionary leaves every field as it was, and base.Refresh
            // still runs.
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;
                // A missing key yields null for reference types and false for the two flags, so
                // the caller may send only some keys. A key whose value has another type makes the
                // cast throw InvalidCastException.
                _coyId = (string)(parameters.ContainsKey("CoyId") ? parameters["CoyId"] : null);
                _fleetId = (string)(parameters.ContainsKey("FleetId") ? parameters["FleetId"] : null);
                _selectedItemIdentifier = (string)(parameters.ContainsKey("SelectedItemId") ? parameters["SelectedItemId"] : null);
                _selectedItemDescription = (string)(parameters.ContainsKey("SelectedItemDescription") ? parameters["SelectedItemDescription"] : null);
                _isForVessel = (bool)(parameters.ContainsKey("IsVesselView") ? parameters["IsVesselView"] : false);
                _coyCurrency = (string)(parameters.ContainsKey("CurrencyId") ? parameters["CurrencyId"] : null);
                _financialYearStart = (DateTime?)(parameters.ContainsKey("FinancialYearStart") ? parameters["FinancialYearStart"] : null);
                _reportsPackageFileName = (string)(parameters.ContainsKey("FileName") ? parameters["FileName"] : null);
                _selectedReportDetails = (List<ReportsPackageReportsDetailsRequest>)(parameters.ContainsKey("ReportLights") ? parameters["ReportLights"] : null);
                _selectedBankList = (List<string>)(parameters.ContainsKey("BankList") ? parameters["BankList"] : null);
                _refreshList = (Action)(parameters.ContainsKey("OnRefreshComplete") ? parameters["OnRefreshComplete"] : null);
                _noReportsToDisplay = (bool)(parameters.ContainsKey("NoReportsToDisplay") ? parameters["NoReportsToDisplay"] : false);                
            }
            base.Refresh(parameter);
        }

        private async void Publish()
        {
            // Nothing is built or sent when validation fails.
            if (Validate())
            {
                string reportRequestId = null;
                // Year and Month fall back to 0 when SelectedMonth has no value.
                var req = new DownloadReportsInZipRequest()
                {
                    SelectedItemIdentifier = _selectedItemIdentifier,
                    SelectedItemDescription = _selectedItemDescription,
                    IsForVessel = _isForVessel,
                    CoyCurrency = _coyCurrency,
                    FinancialYearStart = _financialYearStart,
                    FileName = _reportsPackageFileName,
                    ReportLights = _selectedReportDetails,
                    SelectedBank = _selectedBankList,
                    CoyId = _coyId,
                    FleetId = _fleetId,
                    Year = SelectedMonth.HasValue ? SelectedMonth.Value.Year : 0,
                    Month = SelectedMonth.HasValue ? SelectedMonth.Value.Month : 0,
                };

                // With no report details, nothing is sent and the dialog stays open, so only the
                // no-reports warning below can appear.
                if (req != null && req.ReportLights != null && req.ReportLights.Any())
                {
                    AddIsBusy();
                    try
                    {
                        // The current cancellation token lets the call be abandoned. A cancelled
                        // call is swallowed, which leaves reportRequestId null and leads to the
                        // error alert below.
                        reportRequestId = await VMService.DataService.SSFinanceAPI.DownloadReportsInZip(req, GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        // Runs in finally so that the busy indicator is cleared even if the call
                        // throws or is cancelled.
                        RemoveIsBusy();
                    }

                    if (!string.IsNullOrWhiteSpace(reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Message, "Report print request has been queued for processing.");
                        if (_refreshList != null)
                        {
                            _refreshList();
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    // The dialog closes after either the success or the error alert.
                    CloseAfterSave();
                }
                // Checked on its own, after the publish block, so this warning can follow a
                // publish or show when no details were passed.
                if (_noReportsToDisplay)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No report to display");
                }
            }
        }

        private void CreateValidationRules()
        {
            AddPropertyValidation(() => SelectedMonth, new Func<string>(() =>
            {
                // An empty string means the property is valid.
                string validationError = String.Empty;
                if (!SelectedMonth.HasValue)
                {
                    validationError = "Month is missing.";
                }
                return validationError;
            }));
        }

        /// <summary>
        /// Drops the callback and clears the report-detail list so that this dialog holds no
        /// references to the caller's objects after it closes.
        /// </summary>
        public override void Cleanup()
        {
            if (_refreshList != null)
            {
                _refreshList = null;
            }
            if (_selectedReportDetails != null)
            {
                // Clears the list that was passed in, so the caller's own list is emptied as well.
                _selectedReportDetails.Clear();
                _selectedReportDetails = null;
            }
            _publishCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
