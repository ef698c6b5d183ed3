/*
 * Collects a vessel and a date range, then queues the NDATGMBH report as an Excel export and
 * announces the queued request to other screens. Initialise sets the default range to the last
 * month, registers validation and creates the vessel lookup. The lookup's selection callback
 * copies the vessel's accounting company id into AccountingCompanyId. The Export command validates
 * first and only then runs ExportAsync, which fetches the report definition, fills its date and
 * company parameters, submits it and, on success, sends an EntityChangedMessage carrying the
 * request id. Cleanup releases the lookup and the cached command before the base cleanup.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class NordicDataExtractGMBHDialogViewModel : BaseNavigationViewModel
    {
        #region Private Properties

        /// <summary>
        /// Holds the id returned by InitiateReportRequest; ExportAsync checks it and passes it to
        /// SendRequestMessenger.
        /// </summary>
        private string _reportRequestId;

        #endregion



        #region Public Properties

        VesselLookupControlViewModel _vesselLookupControl;
        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }

        /// <summary>
        /// Set only by the vessel lookup callback, so the "Vessel name is missing." rule is
        /// attached here: the value stays empty until a vessel that has a company id is picked.
        /// </summary>
        string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        DateTime? _toDate;
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        DateTime? _fromDate;
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        #endregion

        #region Constructor & Initialise

        public NordicDataExtractGMBHDialogViewModel()
            : base("Nordic Data Extract GMBH", "Nordic Data Extract GMBH", null)
        {
            // Sample values for the designer only; at run time the dates and lookup are set up in
            // Initialise instead.
            if (IsInDesignMode)
            {
                VesselLookupControl = new VesselLookupControlViewModel(Common.Services.Default.NavigationContext.DesignContext(), null, true);
                VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>() { Entity = new VesselLookupWrapper(new ManagementVesselDetail() { VesselId = "GLAS001", VesselName = "PHOENIX BEAUTY", AccountingCompanyId = "3480" }) };
                FromDate = DateTime.Now.AddYears(-3);
                ToDate = DateTime.Now;
            }
        }

        protected override void Initialise()
        {
            var now = DateTime.Now;
            ToDate = now;
            // The default range is one month back from now. For example, opened at 10:00 on the
            // 15th, FromDate is 10:00 on the 15th of the previous month; ExportAsync later drops
            // the time part.
            FromDate = now.AddMonths(-1);
            CreateValidationRules();
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
        }

        void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // A cleared selection, or a wrapper with no entity, resets the id to empty so the
            // vessel rule fails again.
            AccountingCompanyId = selectedVessel?.Entity != null ? selectedVessel.Entity.AccountingCompanyId : string.Empty;
        }

        void CreateValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, delegate
            {
                if (string.IsNullOrWhiteSpace(AccountingCompanyId))
                {
                    return "Vessel name is missing.";
                }
                return null;
            });
            AddPropertyValidation(() => FromDate, delegate
            {
                if (!FromDate.HasValue)
                {
                    return "From date is missing.";
                }
                return string.Empty;
            });

            AddPropertyValidation(() => ToDate, delegate
            {
                if (!ToDate.HasValue)
                {
                    return "To date is missing.";
                }
                // The dates are compared only when both are set, and equal values pass. The full
                // DateTime is compared here, time part included.
                if (FromDate != null && (ToDate != null && (ToDate.HasValue && FromDate.HasValue) && ToDate.Value < FromDate.Value))
                {
                    return "To Date should be greater than or equal to From Date.";
                }

                return null;
            });
        }
        #endregion

        #region Commands
        private RelayCommand _exportCommand;
        public RelayCommand ExportCommand
        {
            // Created lazily and cached; Cleanup nulls the field.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand(Export)); }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Runs two service calls in sequence, each inside its own busy tracking. A cancelled
        /// definition lookup leaves reportRequest null and ends with the "No details found." alert
        /// instead of an exception.
        /// </summary>
        public async void ExportAsync()
        {
            Contracts.DtoClasses.ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // The report definition is looked up by the key of ReportMaster.NDATGMBH, and the
                // same token is reused for the submit below.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.NDATGMBH), token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (reportRequest != null)
            {
                reportRequest.ReportFormat = DataServices.Shared.Enumerations.Common.ReportExportTypes.ExcelBIFFFormat;

                //Set parameter values accordingly
                foreach (var paraWrapper in reportRequest.ReportParameters)
                {
                    // Parameters are matched by substring, so any parameter whose name contains
                    // the marker gets the value. Dates are passed as their date part with
                    // Unspecified kind; for example, a ToDate of 16:45 becomes midnight of that
                    // day with no time zone attached.
                    if (paraWrapper.ParameterName.Contains("@dToDate"))
                        paraWrapper.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    if (paraWrapper.ParameterName.Contains("@dFromDate"))
                        paraWrapper.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };

                    if (paraWrapper.ParameterName.Contains("@sCoyId"))
                    {
                        // Like the dates, the company id is sent as a single-item list.
                        paraWrapper.ValueToSet = new List<object>() { AccountingCompanyId };
                    }
                }

                AddIsBusy();
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // Only a non-blank id counts as queued; the message below lets queue listeners
                // track the request.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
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

        private void SendRequestMessenger(string reportRequestId)
        {
            // The request asks its receiver to open the downloaded file and show the success text.
            // It is broadcast to EntityChangedMessage listeners and tagged with this screen's
            // navigation context id.
            Common.Model.CustomQueueRequest request = new Common.Model.CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new EntityChangedMessage<Common.Model.CustomQueueRequest>(request, Common.Messaging.ChangeTypes.Added, NavigationContext.ID));
        }

        public void Export()
        {
            // Validation gates the export. Because ExportAsync is async void, Export returns
            // before the report is fetched.
            if (Validate())
            {
                ExportAsync();
            }
        }


        #endregion

        #region Clean up
        public override void Cleanup()
        {
            // The lookup is cleaned up and dropped before the base cleanup runs.
            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            _exportCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
