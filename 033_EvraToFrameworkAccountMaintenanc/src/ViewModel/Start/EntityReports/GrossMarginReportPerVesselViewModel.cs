/*
 * Lets the user pick an accounting company, a vessel and a date range, then queues a gross margin
 * report per vessel as Excel or PDF and opens the generated file when the queue reports it done.
 * The two lookup callbacks copy the company id, vessel aux code and vessel name into this view
 * model, and validation rules check those values and the dates before anything is sent. PrintAsync
 * loads the report definition, fills its parameters, submits it and keeps the returned request id.
 * ReportCreated, subscribed in Initialise and removed in Cleanup, handles only the queue response
 * whose id matches that request.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    /// <summary>
    /// Screen state lives in bindable properties. Only _vesAuxCode and _reportRequestId are plain
    /// fields, set by the vessel callback and by PrintAsync.
    /// </summary>
    public class GrossMarginReportPerVesselViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Variable for Vessel Aux code
        /// </summary>
        private string _vesAuxCode;
        /// <summary>
        /// Variable for Report Request Id
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// Field for Accounting Company Lookup
        /// </summary>
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;

        /// <summary>
        /// Field for entity account company Id
        /// </summary>
        private string _entityAccountingCompanyId;
        /// <summary>
        /// Field for vessel Lookup
        /// </summary>
        private VesselCompanyLookupControlViewModel _vesselLookupControl;
        /// <summary>
        /// Field for vessel Name
        /// </summary>
        private string _vesselName;
        /// <summary>
        /// Field From Date
        /// </summary>
        private DateTime? _fromDate;
        /// <summary>
        /// Field To Date
        /// </summary>
        private DateTime? _toDate;
        /// <summary>
        /// Field for PDF
        /// </summary>
        private bool _isPDF;
        /// <summary>
        /// Field for Excel
        /// </summary>
        private bool _isExcel;

        /// <summary>
        /// Command Field
        /// </summary>
        private RelayCommand _printCommand;


        /// <summary>
        /// Property to represent Accounting Company Lookup
        /// </summary>
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        /// <summary>
        /// Property for entity account company Id
        /// </summary>
        public string EntityAccountingCompanyId
        {
            get { return _entityAccountingCompanyId; }
            set { Set(() => EntityAccountingCompanyId, ref _entityAccountingCompanyId, value); }
        }

        /// <summary>
        /// Property for vessel Lookup
        /// </summary>
        public VesselCompanyLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        /// <summary>
        /// Property for vessel Name
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// Property for From Date
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        /// <summary>
        /// Property for To Date
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        /// <summary>
        /// Property for Option PDF
        /// </summary>
        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }

        /// <summary>
        /// Property for Option Excel
        /// </summary>
        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        /// <summary>
        /// Command property for printing details
        /// </summary>
        public RelayCommand PrintCommand
        {
            // The command is created on first access and reused. Cleanup clears it, so a later
            // access after cleanup builds a new one bound to Print.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        /// <summary>
        /// Both base arguments carry the same screen caption.
        /// </summary>
        public GrossMarginReportPerVesselViewModel()
            : base("Gross Margin Report Per Vessel", "Gross Margin Report Per Vessel")
        {

        }
        protected override async void Initialise()
        {
            // Excel is the default output. PrintAsync checks IsExcel before IsPDF, so Excel wins
            // whenever it is set.
            IsExcel = true;
            // The lookup calls back on selection, so EntityAccountingCompanyId follows whatever
            // the user picks.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            // The vessel callback fills both the hidden aux code sent to the report and the
            // displayed VesselName that validation checks.
            VesselLookupControl = new VesselCompanyLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged);
            CreateValidationRules();
            // The notification service holds a delegate to this instance until Cleanup detaches
            // it. Without that step, closed screens would keep receiving queue responses.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        /// <summary>
        /// Event which handles account company selected item change
        /// </summary>
        /// <param name="accountingCompany"></param>
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            // A cleared selection, or a company without an id, resets the id to null so the
            // "Entity name is missing." rule fails again.
            if (accountingCompany != null && accountingCompany.AccountingCompanyId != null)
            {
                EntityAccountingCompanyId = accountingCompany.AccountingCompanyId;
            }
            else
            {
                EntityAccountingCompanyId = null;
            }
        }

        /// <summary>
        /// Event where vessel lookup item changes
        /// </summary>
        /// <param name="selectedVessel"></param>
        private void VesselLookupControl_SelectedItemChanged(VesselCompanySearchResponseViewModel selectedVessel)
        {
            // A missing vessel or entity clears both values together, so the aux code never
            // outlives the name the user sees.
            if (selectedVessel != null && selectedVessel.Entity != null)
            {
                _vesAuxCode = selectedVessel.Entity.AuxCode;
                VesselName = selectedVessel.Entity.VesselCompanyName;
            }
            else
            {
                _vesAuxCode = null;
                VesselName = null;
            }
        }

        /// <summary>
        /// Function for property validation rules
        /// </summary>
        private void CreateValidationRules()
        {
            // Each rule returns its message text when the value is invalid. Validate in Print
            // evaluates these rules before any request is made.
            AddPropertyValidation(() => EntityAccountingCompanyId, () =>
            {
                return string.IsNullOrWhiteSpace(EntityAccountingCompanyId) ? "Entity name is missing." : null;
            });

            AddPropertyValidation(() => VesselName, () =>
            {
                return string.IsNullOrWhiteSpace(VesselName) ? "Vessel name is missing." : null;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                string date = string.Empty;
                if (!FromDate.HasValue && !FromDate.HasValue)
                {
                    date = "From date is missing.";
                }
                return date;
            });
            // The order check runs after the missing check and overwrites its message. It only
            // applies when both dates are set, so a lone missing To date still reports "To date is
            // missing.".
            AddPropertyValidation(() => ToDate, () =>
            {
                string date = string.Empty;
                if (ToDate == null && ToDate == null)
                {
                    date = "To date is missing.";
                }
                // Dates are compared with their time parts. For example, a To date at 09:00 is
                // before a From date at 10:00 on the same day and is rejected.
                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    date = "To Date should be greater than or equal to From Date.";
                }
                return date;
            });
        }

        /// <summary>
        /// Function to handle print
        /// </summary>
        private void Print()
        {
            // PrintAsync reads FromDate.Value and ToDate.Value without null checks, so it relies
            // on this validation having passed.
            if (Validate())
            {
                // The task is not awaited. Errors other than cancellation are not caught inside
                // PrintAsync and surface only through this task.
                var printTask = PrintAsync();
            }
        }

        /// <summary>
        /// Function to create SP Request and call API for Gross Margin Report Per Vessel Print
        /// </summary>
        public async Task PrintAsync()
        {
            ReportLight reportRequest = null;

            // The busy indicator is added before the try block and removed in finally, so it is
            // balanced on success, cancellation or error.
            AddIsBusy();
            // Any previous token is released before a new one is created, so a repeated print uses
            // a fresh cancellation token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Each format has its own report definition, looked up by the filename key of its
                // ReportMaster entry. If neither flag is set, reportRequest stays null and "No
                // details found" is shown.
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService
                            .GetReportLightByFilename(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ReportMaster.GrossMarginReportPerVesselExcel), token);
                }
                else if (IsPDF)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService
                             .GetReportLightByFilename(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ReportMaster.GrossMarginReportPerVesselPDF), token);
                }
                if (reportRequest != null)
                {
                    // The export format is set from IsPDF, independently of which definition was
                    // loaded above.
                    reportRequest.ReportFormat = IsPDF ? EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.PDF : EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.Excel;
                    // Parameters are matched by substring, not exact name. A name such as
                    // "@CoyIdList" would also receive the company id, and a name matching several
                    // patterns is set by each matching branch in turn.
                    foreach (var item in reportRequest.ReportParameters)
                    {

                        if (item.ParameterName.Contains("@CoyId"))
                        {
                            item.ValueToSet = new List<object>() { EntityAccountingCompanyId };
                        }
                        if (item.ParameterName.Contains("@AuxCode"))
                        {
                            item.ValueToSet = new List<object>() { _vesAuxCode };
                        }
                        if (item.ParameterName.Contains("@FromDate"))
                        {
                            // Only the date part is sent, with its kind set to Unspecified. For
                            // example, 14:30 local becomes midnight of the same day with no time
                            // zone marker, so the server receives the calendar date as entered.
                            item.ValueToSet = new List<object>() { DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified) };
                        }
                        if (item.ParameterName.Contains("@ToDate"))
                        {
                            item.ValueToSet = new List<object>() { DateTime.SpecifyKind(ToDate.Value.Date, DateTimeKind.Unspecified) };
                        }
                        if (item.ParameterName.Contains("Vesselname"))
                        {
                            item.ValueToSet = new List<object>() { VesselName };
                        }
                    }
                    // The stored id is what ReportCreated compares against. A second print
                    // overwrites it, so only the latest request's completion is acted on.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    // A null or empty id means the request was not queued, and the user is told to
                    // retry.
                    if (string.IsNullOrEmpty(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information, "Report print request has been queued for processing.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, "No details found");
                }
            }
            catch (OperationCanceledException)
            {
                // Eat up the exception, since the operation has been cancelled programmatically by the user, no need of informing them this exception
            }
            finally
            {
                // This runs after the alert calls above, so the busy indicator stays on until the
                // user has been notified.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The event for queue notification received in the UI
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="reportGenerationMessage">Queue notification message</param>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Responses for other requests are ignored. Before any print, _reportRequestId is
            // null, so only a response with a null id would pass this check.
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId)
            {
                // A success flag alone is not enough. The file must also exist locally before it
                // is opened.
                if (reportGenerationMessage.IsSuccess && File.Exists(reportGenerationMessage.FilePath))
                {
                    // The file path is passed to the shell, which opens it with the default
                    // application for its extension, such as a spreadsheet or PDF viewer.
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information, "Report generated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, "Failed to generate report.");
                }
            }
        }

        /// <summary>
        /// Cleanup Function
        /// </summary>
        public override void Cleanup()
        {
            // Each lookup is cleaned up before its property is cleared, so it can release its own
            // resources while the reference is still held.
            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }

            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }
            _printCommand = null;
            // This detaches the handler added in Initialise, so the service no longer holds this
            // instance.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            // The base cleanup runs last, after this class has released its own lookups and
            // subscription.
            base.Cleanup();
        }
    }
}
