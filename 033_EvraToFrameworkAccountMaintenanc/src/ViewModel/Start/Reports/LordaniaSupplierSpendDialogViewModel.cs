/*
 * Turns a fleet choice and a date range into a queued supplier spend report job. Initialise
 * registers property rules and creates the fleet lookup, whose callback keeps FleetId in step with
 * the selection. The print command checks the rules, then the financial-year range. On success it
 * starts an asynchronous routine that loads the report definition, sets the fleet, start and end
 * date parameters, submits it and broadcasts the returned request id. Both service calls share one
 * cancellation token, and each is bracketed by a busy marker.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Contracts.DtoClasses;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// Dialog view model for the Lordania supplier spend report. It follows the same flow as the
    /// ledger extract dialog, but requests a different report and uses different date parameter
    /// names.
    /// </summary>
    public class LordaniaSupplierSpendDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Current financial year bounds read by ValidDateRange; a null bound makes the lifted
        /// comparisons false, so its check does not apply.
        /// </summary>
        private DateTime? _financialYearStartDate;
        private DateTime? _financialYearEndDate;
        /// <summary>
        /// Previous financial year bounds, consulted only when the from date is not inside the
        /// current year.
        /// </summary>
        private DateTime? _previousFinancialYearStartDate;
        private DateTime? _previousFinancialYearEndDate;
        /// <summary>
        /// Fleet search control built in Initialise; selections flow back through
        /// FleetLookupSelectedItemChanged.
        /// </summary>
        private FleetLookupControlViewModel _fleetLookupControl;
        /// <summary>
        /// Chosen fleet identifier, read directly by PrintAsync for the fleet parameter.
        /// </summary>
        private string _fleetId;
        private string _accountingCompanyId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// Request id from the last submission, checked for blank before the queue message goes
        /// out.
        /// </summary>
        private string _reportRequestId { get; set; }
        private LookupViewModel _selectedFleet;
        /// <summary>
        /// Cached command instance, cleared by Cleanup.
        /// </summary>
        private RelayCommand _printCommand;


        #endregion

        #region Tab1

        public FleetLookupControlViewModel FleetLookupControl
        {
            get { return _fleetLookupControl; }
            set { Set(() => FleetLookupControl, ref _fleetLookupControl, value); }
        }

        /// <summary>
        /// Only the lookup callback sets this; blank fails the fleet rule.
        /// </summary>
        public string FleetId
        {
            get { return _fleetId; }
            set { Set(() => FleetId, ref _fleetId, value); }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        /// <summary>
        /// Both dates may be empty until printing; the rules reject a missing value before
        /// PrintAsync uses Value.
        /// </summary>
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

        public LookupViewModel SelectedFleet
        {
            get { return _selectedFleet; }
            set { Set(() => SelectedFleet, ref _selectedFleet, value); }
        }
        #endregion

        #region CestructorInit

        /// <summary>
        /// Same display text for both title arguments; runtime setup is deferred to Initialise.
        /// </summary>
        public LordaniaSupplierSpendDialogViewModel() : base("Lordania Supplier Spend", "Lordania Supplier Spend", null)
        {
            // Only the designer takes this path, getting a lookup and current-time dates to
            // render.
            if (IsInDesignMode)
            {
                var context = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                FleetLookupControl = new FleetLookupControlViewModel(NavigationContext, FleetLookupSelectedItemChanged, new SearchFleetRequest()
                {
                    SearchRequestType = SearchFleetRequestType.OwnedBy,
                    FleetTypes = new List<FleetType>() { FleetType.Fleet, FleetType.Group, FleetType.Managedby, FleetType.Owner }
                });
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Built lazily and reused; rebuilt on the next access after Cleanup nulls the field.
        /// </summary>
        public RelayCommand PrintCommand { get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); } }
        #endregion

        #region Methods

        /// <summary>
        /// Rules and lookup are set up first, so the base initialisation runs with both present.
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();
            // Searches fleets by ownership over four fleet types, reporting each pick to
            // FleetLookupSelectedItemChanged.
            FleetLookupControl = new FleetLookupControlViewModel(NavigationContext, FleetLookupSelectedItemChanged, new SearchFleetRequest()
            {
                SearchRequestType = SearchFleetRequestType.OwnedBy,
                FleetTypes = new List<FleetType>() { FleetType.Fleet, FleetType.Group, FleetType.Managedby, FleetType.Owner }
            });
            base.Initialise();
        }

        private void CreateValidationRules()
        {
            // Returning null here means the fleet is valid.
            AddPropertyValidation(() => FleetId, () => string.IsNullOrWhiteSpace(FleetId) ? "Fleet is missing." : null);

            AddPropertyValidation(() => FromDate, () =>
            {
                var errorMsg = string.Empty;

                if (!FromDate.HasValue && !FromDate.HasValue)
                    errorMsg = "From date is missing.";

                return errorMsg;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                var errorMsg = string.Empty;

                if (ToDate == null || !ToDate.HasValue)
                    errorMsg = "To date is missing.";

                // Fires only when both dates are present and reversed, so it cannot hide the
                // missing-date message; for example a to date a day before the from date.
                if (FromDate != null && ToDate != null && ToDate < FromDate)
                    errorMsg = "To Date should be greater than or equal to From Date.";

                return errorMsg;
            });
        }

        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            AccountingCompanyId = selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId) ? selectedVessel.Entity.AccountingCompanyId : null;
        }



        /// <summary>
        /// Property rules run first, then the financial-year range; only when both succeed is a
        /// report requested.
        /// </summary>
        private void Print()
        {
            if (Validate() && ValidDateRange())
            {
                // Not awaited, so Print returns as soon as the first service call yields.
                PrintAsync();
            }
        }

        /// <summary>
        /// Fails with a warning when the from date sits in the current or previous financial year
        /// and the to date leaves that year; a from date in neither year, or null bounds, passes.
        /// </summary>
        private bool ValidDateRange()
        {
            bool result = true;

            // Example: a from date in the current year and a to date a day past its end enter here
            // and fail the inner check.
            if (FromDate >= _financialYearStartDate && FromDate <= _financialYearEndDate)
            {
                if (ToDate < _financialYearStartDate || ToDate > _financialYearEndDate)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warn, "Report End-Date is outside financial year");
                    result = false;
                }
            }
            else if (FromDate >= _previousFinancialYearStartDate && FromDate <= _previousFinancialYearEndDate)
            {
                if (ToDate < _previousFinancialYearStartDate || ToDate > _previousFinancialYearEndDate)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warn, "Report End-Date is outside previous financial year");
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Fetches the supplier spend definition, fills its parameters, submits it and reports the
        /// outcome; each call has its own busy marker.
        /// </summary>
        private async Task PrintAsync()
        {
            ReportLight reportRequest = null;

            AddIsBusy();
            // The previous token is released before a fresh one is shared across both calls.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                // On cancellation reportRequest stays null, which leads to the no-details warning.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Lordania_SupplierSpend.GetKeyValue(), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // In finally so the busy indicator clears on every path.
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                // Output is set to PDF regardless of the stored format.
                reportRequest.ReportFormat = ReportExportTypes.PDF;

                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    // Contains-based matching lets any parameter name including this text take the
                    // value, wrapped as a single-item list.
                    if (reportParameter.ParameterName.Contains("@fleetId"))
                    {
                        reportParameter.ValueToSet = new List<object>() { _fleetId };
                    }
                    if (reportParameter.ParameterName.Contains("@dtStart"))
                    {
                        // Date strips the time, so a value from the afternoon is sent as that
                        // day's midnight.
                        reportParameter.ValueToSet = new List<object>() { FromDate.Value.Date };
                    }
                    if (reportParameter.ParameterName.Contains("@dtEnd"))
                    {
                        reportParameter.ValueToSet = new List<object>() { ToDate.Value.Date };
                    }
                }

                // Separate busy marker around the submission call.
                AddIsBusy();
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // Null or whitespace means the submission did not yield an id.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warn, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                // Shown when the definition came back null, including after a cancellation.
                VMService.DialogService.AlertOnUI(MessageType.Warn, "No details found.");
            }
        }

        /// <summary>
        /// Packs the id into a queue request that opens the downloaded file and shows a success
        /// message, then broadcasts it.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var reportMessage = new CustomQueueRequest();
            reportMessage.RequestId = reportRequestId;
            reportMessage.OpenDownloadedFile = true;
            reportMessage.ShowFileDownloadedMessage = true;
            reportMessage.SuccessMessage = "Report generated successfully.";


            // Broadcast as an Insert on the default messenger, tagged with this dialog's
            // navigation context id.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(reportMessage, ChangeTypes.Insert, NavigationContext.ID));
        }

        private void FleetLookupSelectedItemChanged(LookupViewModel selectedFleet)
        {
            // A cleared selection resets FleetId, so the fleet rule fails again.
            FleetId = selectedFleet != null ? selectedFleet.Identifier : null;
        }

        /// <summary>
        /// Cleans up and nulls the lookup and selected fleet, drops the cached command, and calls
        /// the base last.
        /// </summary>
        public override void Cleanup()
        {
            if (FleetLookupControl != null)
            {
                FleetLookupControl.Cleanup();
                FleetLookupControl = null;
            }

            if (SelectedFleet != null)
            {
                SelectedFleet.Cleanup();
                SelectedFleet = null;
            }

            _printCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
