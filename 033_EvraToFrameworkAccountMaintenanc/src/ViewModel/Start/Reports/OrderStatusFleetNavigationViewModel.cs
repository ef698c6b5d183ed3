/*
 * Lets a user request an order status report for one vessel or for a whole fleet, as PDF or Excel,
 * over a from/to date range. Initialise builds a vessel lookup and a fleet list control, switches
 * to vessel mode and registers validation rules. Print validates the inputs and starts one of two
 * async paths. Each path gets a fresh cancellation token, fills the report inputs from the current
 * selections, submits the request and shows either a queued or an error message. The finished
 * report is announced later through the notification service's queue-response event, which the
 * constructor subscribes to and Cleanup removes; the handler matches the response against the
 * stored request id.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// Ship order status report
    /// </summary>
    public class OrderStatusFleetNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Holds the id returned for the fleet Excel request; it is only checked for blankness, and
        /// ReportCreated never compares against it.
        /// </summary>
        private string _reportRequestFleetVesWiseId;
        private string _vesselId;
        /// <summary>
        /// Holds the id returned by InitiateReportRequest on the vessel and fleet PDF paths;
        /// ReportCreated acts only on a response whose ResponseId equals it. Each path sets it to
        /// null before sending, so its finally block can tell whether this request produced an id.
        /// </summary>
        private string _reportRequestId;
        private VesselLookupControlViewModel _vesselLookupControl;
        private DateTime? _toDate;
        private DateTime? _fromDate;
        private bool _isVessel;
        private FleetVesselsListControlViewModel _fleetControl;
        private bool _isPDF = true;
        /// <summary>
        /// The print paths choose the format from IsExcel alone: true selects Excel 2007 (and, for
        /// a vessel, a different report definition), false selects PDF.
        /// </summary>
        private bool _isExcel = false;
        private RelayCommand _printCommand;
        #endregion

        #region Presentation Properties
        public string VesselId
        {
            get
            {
                return _vesselId;
            }
            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }
        }
        public VesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }
        public bool IsVessel
        {
            get
            {
                return _isVessel;
            }
            set
            {
                // MvvmLight's Set returns true only when the stored value really changes, so
                // assigning the same value again does not rerun the clearing in OnIsVesselChanged.
                if (Set(() => IsVessel, ref _isVessel, value))
                    OnIsVesselChanged();
            }
        }
        public FleetVesselsListControlViewModel FleetControl
        {
            get
            {
                return _fleetControl;
            }
            set
            {
                Set(() => FleetControl, ref _fleetControl, value);
            }
        }

        public bool IsPDF
        {
            get
            {
                return _isPDF;
            }
            set
            {
                Set(() => IsPDF, ref _isPDF, value);
            }
        }

        public bool IsExcel
        {
            get
            {
                return _isExcel;
            }
            set
            {
                Set(() => IsExcel, ref _isExcel, value);
            }
        }

        #endregion

        #region Ctor

        public OrderStatusFleetNavigationViewModel()
           : base("Order Status Report", "Order Status Report", null)
        {
            // In the designer only, fills the vessel lookup with one sample vessel and sets a
            // one-day range ending now, so the view has data to show.
            if (IsInDesignMode)
            {
                VesselLookupControl = new VesselLookupControlViewModel(Framework.Common.Services.Default.NavigationContext.DesignContext(), null, false)
                {
                    SelectedItem = new Framework.Common.ViewModel.BaseScrollItem<VesselLookupWrapper>()
                    {
                        Entity = new VesselLookupWrapper(new DataServices.Shared.Contracts.Common.ManagementVesselDetail()
                        {
                            VesselId = "Glas001",
                            VesselName= "Lady Astrid",
                            AccountingCompanyId="1001"
                        })
                    }
                };
                FromDate = DateTime.Now.AddDays(-1);
                ToDate = DateTime.Now;
            }
            // The subscription runs in design mode too; Cleanup removes the same handler from the
            // instance it resolves there.
            var notificationService = ServiceLocator.Current.GetInstance<INotificationService>();
            notificationService.OnQueueResponseReceived += ReportCreated;
        }
        #endregion

        #region Command
        /// <summary>
        /// Command for report download.
        /// </summary>
        public RelayCommand PrintCommand
        {
            // The command is created lazily on first access; Cleanup nulls the field, so any later
            // access builds a new one.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        #endregion

        #region Private/protected methods

        protected override void Initialise()
        {
            // Passing the selection callback keeps VesselId in step with the lookup; the fleet
            // control is created with a vessel-type search request.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false);
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, null, new SearchFleetRequest()
            {
                SearchRequestType = SearchFleetRequestType.Vessel
            }, true, true, false);
            // The field starts false, so this counts as a change and runs OnIsVesselChanged now,
            // with both controls already built. If the fleet lookup exists, that call clears its
            // selection and both dates.
            IsVessel = true;
            CreateValidationRules();
        }
        private void VesselLookupControl_SelectedItemChanged(Framework.Common.ViewModel.BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            // A cleared selection yields an empty VesselId, which the vessel validation rule then
            // rejects while in vessel mode.
            VesselId = selectedItem != null ? selectedItem.Entity.VesselId : string.Empty;
        }

        /// <summary>
        /// Report create notification event handler
        /// </summary>
        /// <param name="reportResponse">Notification</param>
        private void ReportCreated(object sender, Framework.Common.Model.CustomQueueResponse reportResponse)
        {
            // Every queue response raised by the notification service arrives here; only the one
            // matching the last stored request id ends the busy state and shows the outcome.
            if (reportResponse != null && string.Equals(reportResponse.ResponseId, _reportRequestId))
            {
                RemoveIsBusy();
                if (reportResponse.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Confirmation, "The order status report has been downloaded successfully");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "The order status report has failed");
                }
            }
        }

        public void Print()
        {
            // Validate evaluates the rules from CreateValidationRules. In fleet mode, the fleet
            // control's own validation must also pass.
            if (Validate())
            {
                if (IsVessel)
                {
                    // The task is not awaited, so Print returns at once and the async path reports
                    // its own outcome through dialogs.
                    Task printVesselOrder = PrintVesselReportAsync();
                }
                else
                {
                    if (FleetControl.Validate())
                    {
                        Task printFleetOrder = PrintFleetReportAsync();
                    }
                }
            }
        }

        private async Task PrintVesselReportAsync()
        {
            // Releases the token held from any earlier request and creates one for this request;
            // both the definition lookup and the submit use it.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            _reportRequestId = null;
            try
            {
                // Looks up the report definition by key: Excel uses OrderStatusReport386 and PDF
                // uses OrderStatusReport13. The definition comes back with its parameter list,
                // ready to fill.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename((IsExcel) ? ReportMaster.OrderStatusReport386.GetKeyValue() : ReportMaster.OrderStatusReport13.GetKeyValue(), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsExcel ? ReportExportTypes.Excel2007 : ReportExportTypes.PDF;

                    // Parameters are matched with a case-sensitive substring test, and each value
                    // is wrapped in a one-element list. A parameter that matches none of the names
                    // keeps whatever value the definition returned. The company and vessel values
                    // come from the lookup's selected entity, which the VesselId rule requires to
                    // be set.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@accountingCompanyId"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { VesselLookupControl.SelectedItem.Entity.AccountingCompanyId };
                        }
                        if (reportParameter.ParameterName.Contains("@vesselId"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { VesselLookupControl.SelectedItem.Entity.VesselId };
                        }
                        if (reportParameter.ParameterName.Contains("@fromDate"))
                        {
                            // The dates are passed as nullable values. Validation has already
                            // ensured both are present and that ToDate is not earlier than
                            // FromDate.
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { FromDate };
                        }
                        if (reportParameter.ParameterName.Contains("@toDate"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { ToDate };
                        }
                    }
                    // The busy state covers only the submit call, not the definition lookup before
                    // it.
                    AddIsBusy();
                    // This id is what ReportCreated later compares against ResponseId.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                {
                    // No id is set on this branch, so the finally block also shows its error
                    // message.
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "No details found");
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                // Runs after success, cancellation or any other exception. A blank id shows the
                // error, otherwise the queued confirmation; completion is reported separately by
                // ReportCreated.
                RemoveIsBusy();
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "Error occurred while generating report, please try again later.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Confirmation, "Report print request has been queued for processing.");
                }

            }

        }

        private async Task PrintFleetReportAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Fleet Excel skips the report definitions and sends a finance request built from the
            // fleet id and the dates; the id it returns goes to its own field.
            if (IsExcel)
            {
                var request = new FleetOrderStatusReportRequest
                {
                    FleetId = FleetControl.FleetId,
                    FromDate = FromDate,
                    ToDate = ToDate
                };
                _reportRequestFleetVesWiseId = null;
                try
                {
                    _reportRequestFleetVesWiseId = await VMService.DataService.SSFinanceAPI.PrintFleetOrderStatusReport(request, token);
                }
                catch (OperationCanceledException)
                {
                    // Operation was cancelled. Do not need to do anything
                }
                finally
                {
                    RemoveIsBusy();
                }
                // This check follows the try/finally, so a cancelled call, which leaves the id
                // null, still shows the error message here.
                if (string.IsNullOrWhiteSpace(_reportRequestFleetVesWiseId))
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "The request could not be completed. Please try again.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Confirmation, "Report print request has been queued for processing.");
                }
            }
            else
            {
                _reportRequestId = null;
                try
                {
                    // Fleet PDF uses the FleetOrderStatusReport695 definition and always requests
                    // PDF.
                    var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.FleetOrderStatusReport695.GetKeyValue(), token);
                    if (reportRequest != null)
                    {
                        reportRequest.ReportFormat = ReportExportTypes.PDF;

                        foreach (var reportParameter in reportRequest.ReportParameters)
                        {
                            // Because Contains is case-sensitive, these capitalised names such as
                            // "@FromDate" match different parameters from the vessel path's
                            // "@fromDate". The "fleetName" test has no "@" prefix, so any
                            // parameter name containing that text receives the fleet's
                            // description.
                            if (reportParameter.ParameterName.Contains("@reportType"))
                            {
                                reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { "F" };
                            }
                            if (reportParameter.ParameterName.Contains("@Fleet_id"))
                            {
                                reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { FleetControl.FleetId };
                            }
                            if (reportParameter.ParameterName.Contains("fleetName"))
                            {
                                // Reads the fleet lookup's selected item directly; Print reaches
                                // this path only after FleetControl.Validate has passed.
                                reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { FleetControl.FleetLookup.SelectedItem.Description };
                            }
                            if (reportParameter.ParameterName.Contains("@FromDate"))
                            {
                                reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { FromDate };
                            }
                            if (reportParameter.ParameterName.Contains("@ToDate"))
                            {
                                reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { ToDate };
                            }
                        }
                        AddIsBusy();
                        // Same id handling as the vessel path, so ReportCreated also reports
                        // completion of a fleet PDF request.
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "No details found");
                    }
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "Error occurred while generating report, please try again later.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Confirmation, "Report print request has been queued for processing.");
                    }

                }
            }
        }

        /// <summary>
        /// Clears the other mode's selection and both dates when the mode switches. Example: in
        /// vessel mode with a vessel and dates chosen, switching to fleet nulls the vessel
        /// selection, FromDate and ToDate. The fleet-mode branch clears the dates only when a
        /// vessel was selected, and switching back to vessel clears them only when the fleet lookup
        /// exists.
        /// </summary>
        private void OnIsVesselChanged()
        {
            if (FleetControl != null)
            {
                if (IsVessel && FleetControl.FleetLookup != null)
                {
                    FleetControl.FleetLookup.SelectedItem = null;
                    FromDate = null;
                    ToDate = null;
                }
            }
            if (!IsVessel)
            {
                if (VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
                {
                    VesselLookupControl.SelectedItem = null;
                    FromDate = null;
                    ToDate = null;
                }
            }
        }

        private void CreateValidationRules()
        {
            // FromDate is always required.
            AddPropertyValidation(() => FromDate, () =>
            {
                if (!FromDate.HasValue)
                    return "From date should not be empty.";
                return null;
            });

            // ToDate is required and must not be earlier than FromDate; equal dates pass. A ToDate
            // one day before FromDate returns the second message.
            AddPropertyValidation(() => ToDate, () =>
            {
                if (!ToDate.HasValue)
                    return "To date should not be empty.";
                if (FromDate.HasValue && ToDate.HasValue && ToDate < FromDate)
                    return "To Date should be greater than or equal to From Date.";
                return null;
            });

            // A vessel is required only in vessel mode; fleet mode relies on FleetControl.Validate
            // in Print instead.
            AddPropertyValidation(() => VesselId, () =>
            {
                if (string.IsNullOrWhiteSpace(VesselId) && IsVessel)
                    return "Select vessel.";
                return null;
            });
        }

        /// <summary>
        /// Resolves the notification service again and detaches ReportCreated, so a later queue
        /// response cannot reach this view model after cleanup.
        /// </summary>
        public override void Cleanup()
        {
            var notificationService = ServiceLocator.Current.GetInstance<INotificationService>();
            notificationService.OnQueueResponseReceived -= ReportCreated;
            if (VesselLookupControl != null)
            {
                // The vessel control is released through its property, which raises a change
                // notification; the fleet control is released through its field, which raises
                // none.
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }
            if (_fleetControl != null)
            {
                _fleetControl.Cleanup();
                _fleetControl = null;
            }
            _printCommand = null;
            // The base cleanup runs last, after the event handler, the child controls and the
            // command have been released.
            base.Cleanup();
        }

        #endregion
    }
}
