/*
 * Collects a vessel and a date range, then queues an Excel export of the warehouse spare usage
 * report and tells the user how it went. RefreshAsync takes the selected vessel from a navigation
 * dictionary, loads the vessel header, Vessel module access and the company currency one after
 * another, then subscribes ReportCreated to queue responses. Print runs the date validation;
 * PrintAsync then fills the report parameters from the stored fields, sends the export and keeps
 * the returned request id. ReportCreated compares each incoming response with that id. A progress
 * indicator exists only while an export runs, and Cleanup unsubscribes and releases the header,
 * commands and progress.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.WarehouseReport
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight.Command;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Contracts.DtoClasses.ReportLightTypes;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Model.SharedAPI;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    
    public class WHSpareUsageListReportViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Replaced only when a refresh dictionary holds the key "SelectedVessel"; otherwise the
        /// vessel from an earlier refresh stays.
        /// </summary>
        private UserMenuItem _selectedVessel;
        /// <summary>
        /// Id of the queued export; blank means nothing was queued, and ReportCreated ignores
        /// responses whose id differs from it.
        /// </summary>
        private string _reportRequestId;
        private string _vesselId;
        /// <summary>
        /// Filled from the accounting company lookup and sent as the "vesselCurrency" report
        /// parameter; stays null when there is no company id or the lookup returns nothing.
        /// </summary>
        private string _vesselCurrency;
        private string _accountingCompanyId;

        private DateTime? _fromDate;
        private DateTime? _toDate;

        private ProgressIndicator _progress;

        private VesselPreviewViewModel _vesselHeaderDetail;
        private bool _hasVesselDetailAccess;

        private RelayCommand _printCommand;
        private RelayCommand _navigateVesselCommand;

        #endregion

        #region Properties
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

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        public VesselPreviewViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public bool HasVesselDetailAccess
        {
            get { return _hasVesselDetailAccess; }
            set { Set(() => HasVesselDetailAccess, ref _hasVesselDetailAccess, value); }
        }

        public RelayCommand PrintCommand
        {
            get
            {
                // Built on first access and reused until Cleanup clears the field.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        public RelayCommand NavigateVesselCommand
        {
            get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel)); }
        }

        #endregion

        #region Constructors

        public WHSpareUsageListReportViewModel() : base("Warehouse Spare Usage List Report", "Warehouse Spare Usage List Report", null)
        { }

        #endregion

        #region Methods

        protected override void Initialise()
        {
            // Registers the date rules that Validate checks before Print sends anything.
            CreateValidationRules();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Only a dictionary parameter triggers loading; any other parameter leaves the view as
            // it is.
            if (parameter is Dictionary<string, object> param)
            {
                if (param.ContainsKey("SelectedVessel"))
                    _selectedVessel = param["SelectedVessel"] as UserMenuItem;

                if (_selectedVessel != null)
                {
                    // Vessel id and company id are set together and only when "CoyId" is present,
                    // so without it both keep their earlier values (null on the first refresh).
                    if (_selectedVessel.OtherIdentifiers != null && _selectedVessel.OtherIdentifiers.ContainsKey("CoyId"))
                    {
                        _vesselId = _selectedVessel.Identifier;
                        _accountingCompanyId = (string)_selectedVessel.OtherIdentifiers["CoyId"];
                    }
                }

                // Header and module access each replace the current cancellation token, so they
                // are awaited one after the other rather than run together.
                await GetVesselHeaderDetail(_vesselId); //Get default header details

                await FetchModuleAccess();

                // Relies on _accountingCompanyId set above; with a blank id the currency is not
                // looked up.
                await GetVesselCurrency();

                ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            }
        }

        private void CreateValidationRules()
        {
            // Each rule returns an empty string when valid and a message otherwise, checking blank
            // first. Example: From 10 May and To 5 May gives an error on both dates; equal dates
            // pass because only a strict To < From fails.
            AddPropertyValidation(() => FromDate, () =>
            {
                var error = string.Empty;
                if (!FromDate.HasValue)
                {
                    error = "From date cannot be blank";
                }
                else if (ToDate != null && FromDate.HasValue && ToDate < FromDate)
                {
                    error = "From Date should be less than To Date";
                }
                return error;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                var error = string.Empty;
                if (!ToDate.HasValue)
                {
                    error = "To date cannot be blank";
                }
                else if (FromDate != null && ToDate.HasValue && ToDate < FromDate)
                {
                    error = "To Date should be greater than to From Date";
                }
                return error;
            });
        }

        private void CreateProgess()
        {
            // An indicator is created only when none exists, so the completion handler is attached
            // once per indicator.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();

                //To remove the progress indicator after it has been complete.
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        private void Print()
        {
            // Passing validation guarantees FromDate and ToDate have values, which PrintAsync
            // reads through .Value.
            if (Validate())
            {
                PrintAsync();
            }
        }

        private async Task GetVesselCurrency()
        {
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId))
            {
                // A cancelled lookup is swallowed below and leaves this null, so the currency is
                // not changed.
                AccCompanyDetail Acccompany = null;
                AddIsBusy();
                try
                {
                    Acccompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(_accountingCompanyId, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (Acccompany != null)
                {
                    _vesselCurrency = Acccompany.CoyCurr;
                }
            }
        }

        private async Task PrintAsync()
        {
            AddIsBusy();
            // Cleared first so that a failed or cancelled export leaves it blank, the finally
            // block shows the error message, and responses for an earlier request no longer match
            // in ReportCreated.
            _reportRequestId = null;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                // The report definition is found by the key of ReportMaster.WarehouseSpareUsage; a
                // null result shows "No details found." and no export is sent.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.WarehouseSpareUsage), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Excel;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        // Parameters are matched by substring, the first matching branch wins, and
                        // parameters matching none keep their existing values.
                        if (reportParameter.ParameterName.Contains("@sVesId"))
                        {
                            reportParameter.ValueToSet = new List<object>()
                            {                                                        
                                _vesselId                                
                            };
                        }
                        else if (reportParameter.ParameterName.Contains("@dFromDate"))
                        {
                            // Keeps only the date part with an unspecified kind, so 10 May 14:30
                            // is sent as 10 May 00:00 with no time zone attached.
                            reportParameter.ValueToSet = new List<object>()
                            {
                                new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified)
                            };
                        }
                        else if (reportParameter.ParameterName.Contains("@dToDate"))
                        {
                            // Sends the end of the last day so it is fully included; 12 May 08:00
                            // becomes 12 May 23:59:59.
                            reportParameter.ValueToSet = new List<object>()
                            {
                                new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day, 23, 59, 59)
                            };
                        }
                        else if (reportParameter.ParameterName.Contains("vesselCurrency"))
                        {
                            reportParameter.ValueToSet = new List<object>()
                            {
                                _vesselCurrency
                            };
                        }
                    }

                    CreateProgess();
                    // The returned id is what ReportCreated later matches against queue responses;
                    // Progress receives the export's progress.
                    _reportRequestId = await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "No details found.");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
                Close();
                RemoveIsBusy();
                // The message depends only on whether an id came back, so a missing report
                // definition or a cancellation both end with the error message.
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Error occurred while generating report, please try again later.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                }

                // The indicator is dropped once the request has been handed off, whatever the
                // outcome.
                CleanupProgess();
            }
        }

       
        private void ReportCreated(object sender, CustomQueueResponse reportResponse)
        {
            // Responses for other requests are ignored; only the matching one clears a busy marker
            // and shows the success or failure message.
            if (reportResponse != null && string.Equals(reportResponse.ResponseId, _reportRequestId))
            {
                RemoveIsBusy();
                if (reportResponse.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "The spare usage listing report has been downloaded successfully");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "The spare usage listing report has failed");
                }
            }
        }

        private async Task GetVesselHeaderDetail(string vesselId)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            DataServices.Shared.Contracts.Vessel.VesselPreview vesselDetail = null;

            AddIsBusy();
            try
            {
                // With a company id the purchasing API looks the header up by vessel and company;
                // without one the vessel service looks it up by vessel alone.
                if (!string.IsNullOrWhiteSpace(_accountingCompanyId))
                {
                    vesselDetail = await VMService.DataService.PurchasingDataserviceAPI.GetVesselHeaderDetailByVesAndCoyId(new Common.Model.Purchasing.GetVesselHeaderDetailByVesAndCoyIdRequest() { VesselId = vesselId, AccountingCompanyId = _accountingCompanyId}, cancelToken);
                }
                else
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId, cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselDetail != null)
            {
                VesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
            }
            else
            {
                // A failed or cancelled lookup still sets an empty preview, so the header is never
                // left null after a refresh.
                VesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }
        }

        private void NavigateVessel()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(_vesselId);
            }
        }

        private async Task FetchModuleAccess()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                var moduleList = await VMService.ModuleService.GetModules();

                // Access is granted only when a module is named exactly "Vessel"; a null list
                // means no access.
                HasVesselDetailAccess = moduleList != null && moduleList.Any(x => x.ModuleName == "Vessel");
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void CleanupProgess()
        {
            if (Progress != null)
            {
                // The handler is detached before the reference is dropped so the old indicator can
                // no longer call back into this view model.
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }
        #endregion

        #region Destructor

        public override void Cleanup()
        {
            // Stops ReportCreated from running for queue responses after the view is closed.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            if (_printCommand != null)
            {
                _printCommand = null;
            }

            if (_navigateVesselCommand != null)
            {
                _navigateVesselCommand = null;
            }

            if (_vesselHeaderDetail != null)
            {
                // The header view model is cleaned up before its reference is dropped.
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            CleanupProgess();
            // Base cleanup runs last, after this view model's own resources are released.
            base.Cleanup();
        }
        #endregion
    }
}
