/*
 * Gathers a fleet and a date range through bound properties and registered validation rules, then
 * turns them into a queued report job. Initialise registers the rules and builds the fleet lookup,
 * whose selection callback keeps FleetId current. The print command runs the property rules and
 * then the financial-year check. Only if both pass does it start an asynchronous routine that
 * loads the report definition, fills its fleet and date parameters, submits it and announces the
 * returned request id on the default messenger. Busy markers and one cancellation token span both
 * service calls.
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
    /// Dialog view model for the Lordania ledger extract. It collects a fleet and a date range,
    /// validates them, and requests a PDF of the report server-side. The finished file is then
    /// handed to the download queue through the messenger.
    /// </summary>
    public class LordaniaExtractDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Bounds of the current financial year used by ValidDateRange; while any of them is null,
        /// the nullable comparisons there evaluate to false and the matching check is skipped.
        /// </summary>
        private DateTime? _financialYearStartDate;
        private DateTime? _financialYearEndDate;
        /// <summary>
        /// Bounds of the previous financial year, checked only when the from date does not fall
        /// inside the current year.
        /// </summary>
        private DateTime? _previousFinancialYearStartDate;
        private DateTime? _previousFinancialYearEndDate;
        /// <summary>
        /// Fleet search control created in Initialise; it reports each selection back through
        /// FleetLookupSelectedItemChanged.
        /// </summary>
        private FleetLookupControlViewModel _fleetLookupControl;
        /// <summary>
        /// Identifier of the chosen fleet; PrintAsync reads this field directly when filling the
        /// fleet parameter.
        /// </summary>
        private string _fleetId;
        private string _accountingCompanyId;
        private string _vesselAccountingCompannyName;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// Id returned by the report service for the last submitted request; tested for blank
        /// before the queue message is sent.
        /// </summary>
        private string _reportRequestId { get; set; }
        private LookupViewModel _selectedFleet;
        /// <summary>
        /// Backing field for the lazily built PrintCommand; Cleanup resets it to null.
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
        /// Set only by the fleet lookup callback; a null or blank value fails the fleet validation
        /// rule.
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

        public string VesselAccountingCompanyName
        {
            get { return _vesselAccountingCompannyName; }
            set { Set(() => VesselAccountingCompanyName, ref _vesselAccountingCompannyName, value); }
        }
        
        /// <summary>
        /// Both dates stay optional until printing; validation rejects a missing value before
        /// PrintAsync reads its Value.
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
        
        /// <summary>
        /// Released and cleared in Cleanup when set.
        /// </summary>
        public LookupViewModel SelectedFleet
        {
            get { return _selectedFleet; }
            set { Set(() => SelectedFleet, ref _selectedFleet, value); }
        }
        #endregion

        #region CestructorInit

        /// <summary>
        /// Passes the same display text for both title arguments; runtime setup happens in
        /// Initialise, not here.
        /// </summary>
        public LordaniaExtractDialogViewModel() : base("Lordania Extract", "Lordania Extract", null)
        {
            // Design-time only: builds a lookup and fills both dates with the current time so the
            // designer has data to show.
            if (IsInDesignMode)
            {
                var context = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                FleetLookupControl = new FleetLookupControlViewModel(NavigationContext, FleetLookupSelectedItemChanged, new SearchFleetRequest()
                {
                    SearchRequestType = SearchFleetRequestType.OwnedBy,
                    FleetTypes = new List<FleetType>() { FleetType.Fleet, FleetType.Group, FleetType.Managedby, FleetType.Owner }
                });
                FromDate = DateTime.Now;
                ToDate   = DateTime.Now;                
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Created on first access and cached; after Cleanup clears the field, the next access
        /// builds a new command.
        /// </summary>
        public RelayCommand PrintCommand { get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); } }
        #endregion

        #region Methods

        /// <summary>
        /// Registers the validation rules and creates the fleet lookup before calling the base, so
        /// both exist when base initialisation runs.
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();
            // The lookup searches by ownership across four fleet types and calls
            // FleetLookupSelectedItemChanged on each selection.
            FleetLookupControl = new FleetLookupControlViewModel(NavigationContext, FleetLookupSelectedItemChanged, new SearchFleetRequest()
            {
                SearchRequestType = SearchFleetRequestType.OwnedBy,
                FleetTypes = new List<FleetType>() { FleetType.Fleet, FleetType.Group, FleetType.Managedby, FleetType.Owner }
            });
            base.Initialise();
        }

        private void CreateValidationRules()
        {
            // A null result here marks FleetId as valid.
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

                // Runs after the missing check but needs both dates set, so it replaces the
                // message only when the range is reversed, for example a to date one day before
                // the from date.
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
        /// The property rules must pass before the financial-year check runs, and only then is a
        /// report requested.
        /// </summary>
        private void Print()
        {
            if (Validate() && ValidDateRange())
            {
                // Started without awaiting, so Print returns once the first service call is under
                // way.
                PrintAsync();
            }
        }

        /// <summary>
        /// Returns false and shows a warning when the from date lies in the current or previous
        /// financial year but the to date falls outside that same year; a from date outside both
        /// years, or unset year bounds, leaves the result true.
        /// </summary>
        private bool ValidDateRange()
        {
            bool result = true;

            // Example: a from date inside the current year with a to date one day after that
            // year's end takes this branch and fails the inner test.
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
        /// Looks up the report definition, fills its parameters, submits it and tells the user
        /// whether it was queued; each service call has its own busy marker.
        /// </summary>
        private async Task PrintAsync()
        {
            ReportLight reportRequest = null;

            AddIsBusy();
            // Any earlier token is released first, and the new one is shared by both service calls
            // below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                // A cancellation is swallowed here and leaves reportRequest null, so the user then
                // sees the no-details warning.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Lordania_Ledger.GetKeyValue(), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Busy is removed in finally so the indicator clears even on cancellation or
                // failure.
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                // Forces PDF output whatever format the stored definition carries.
                reportRequest.ReportFormat = ReportExportTypes.PDF;

                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    // Matching uses Contains, so any parameter whose name includes this text
                    // receives the value; each value is wrapped in a one-item list.
                    if (reportParameter.ParameterName.Contains("@fleetId"))
                    {
                        reportParameter.ValueToSet = new List<object>() { _fleetId };
                    }
                    if (reportParameter.ParameterName.Contains("@dFromDate"))
                    {
                        // Date drops the time of day, so a value set mid-afternoon is sent as
                        // midnight of the same day.
                        reportParameter.ValueToSet = new List<object>() { FromDate.Value.Date };
                    }
                    if (reportParameter.ParameterName.Contains("@dToDate"))
                    {
                        reportParameter.ValueToSet = new List<object>() { ToDate.Value.Date };
                    }             
                }

                // A second busy marker brackets the submission, separate from the lookup above.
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
                
                // A null or whitespace id is treated as a failed submission.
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
                // Reached when the definition lookup returned nothing or was cancelled.
                VMService.DialogService.AlertOnUI(MessageType.Warn, "No details found.");
            }
        }

        /// <summary>
        /// Wraps the request id in a queue request that asks for the file to be opened and a
        /// downloaded message shown, then broadcasts it.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var reportMessage = new CustomQueueRequest();
            reportMessage.RequestId = reportRequestId;
            reportMessage.OpenDownloadedFile = true;
            reportMessage.ShowFileDownloadedMessage = true;
            reportMessage.SuccessMessage = "Report generated successfully.";
            

            // Sent on the default messenger as an Insert change tagged with this dialog's
            // navigation context id.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(reportMessage, ChangeTypes.Insert, NavigationContext.ID));
        }

        private void FleetLookupSelectedItemChanged(LookupViewModel selectedFleet)
        {
            // Clearing the selection clears FleetId, which makes the fleet rule fail again.
            FleetId = selectedFleet != null ? selectedFleet.Identifier : null;
        }

        /// <summary>
        /// Releases the lookup and selected fleet before nulling them, drops the cached command,
        /// then lets the base clean up last.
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
