/*
 * Drives a dialog that collects a vessel (which gives an accounting company id), a date range, two
 * flags and an output format, then queues a client trial balance report. Print validates the input
 * and starts PrintAsync, which loads a report definition by a file-name key, fills its parameters
 * by name and submits the request, keeping the returned request id. When the notification service
 * raises a queue response carrying that id, ReportCreated opens the generated file. Initialise
 * must run first to build the vessel lookup, register validation and subscribe to notifications;
 * Cleanup undoes the subscription and releases the lookup.
 */
using System;
using GalaSoft.MvvmLight.Command;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using System.Threading;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Enumerations;
using System.Collections.Generic;
using System.IO;
using EvraTo.Contracts.DtoClasses;
using System.Diagnostics;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class ClientTrialBalanceDialogViewModel : BaseNavigationViewModel
    {
        #region Private Fields
        private VesselLookupControlViewModel _vesselLookupControl;
        private string _accountingCompanyId;
        /// <summary>
        /// Holds the id returned by the latest InitiateReportRequest call; ReportCreated compares
        /// incoming responses against it, so each new print replaces the request whose file will be
        /// opened.
        /// </summary>
        private string ReportRequestId { get; set; }
        private bool _isReportsEnabled;
        private bool _isSuppressZeroBalances;
        private bool _isUsdAmounts;
        private DateTime? _toDate;
        private DateTime? _fromDate;
        /// <summary>
        /// The three format flags are read in a fixed order by PrintAsync: PDF first, then Excel,
        /// and anything else is exported as MHTML.
        /// </summary>
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        private RelayCommand _printCommand;
        #endregion

        #region Constructors
        /// <summary>
        /// The same text is passed as both titles; the body only fills sample data for the
        /// designer, while at run time the lookup is built in InitialiseLookup.
        /// </summary>
        public ClientTrialBalanceDialogViewModel() : base("Client Trial Balance", "Client Trial Balance", null)
        {
            if (IsInDesignMode)
            {
                VesselLookupControl = new VesselLookupControlViewModel(NavigationContext.DesignContext(), null, false);
                VesselLookupControl.SelectedItem =
                    new BaseScrollItem<VesselLookupWrapper>()
                    {
                        Entity = new VesselLookupWrapper(new ManagementVesselDetail() { VesselId = "Demo001", VesselName = "Sample Vessel", AccountingCompanyId = "1001" })
                    };
                IsSuppressZeroBalances = true;
                IsPDF = true;
            }
        }
        #endregion

        #region Public Properties
        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        public bool IsReportsEnabled
        {
            get
            {
                return _isReportsEnabled;
            }
            set
            {
                Set(() => IsReportsEnabled, ref _isReportsEnabled, value);
            }
        }
        public bool IsSuppressZeroBalances
        {
            get
            {
                return _isSuppressZeroBalances;
            }
            set
            {
                Set(() => IsSuppressZeroBalances, ref _isSuppressZeroBalances, value);
            }
        }
        public bool IsUsdAmounts
        {
            get
            {
                return _isUsdAmounts;
            }
            set
            {
                Set(() => IsUsdAmounts, ref _isUsdAmounts, value);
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

        public bool IsPDF
        {
            set
            {
                Set(() => IsPDF, ref _isPDF, value);
            }
            get
            {
                return _isPDF;
            }
        }
        public bool IsExcel
        {
            set
            {
                Set(() => IsExcel, ref _isExcel, value);
            }
            get
            {
                return _isExcel;
            }
        }
        public bool IsWord
        {
            set
            {
                Set(() => IsWord, ref _isWord, value);
            }
            get
            {
                return _isWord;

            }
        }

        public RelayCommand PrintCommand
        {
            get
            {
                // Created on first access; Cleanup sets it to null, so a later access builds a new
                // command.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }
        #endregion

        #region Protected Methods
        protected override void Initialise()
        {
            InitialiseLookup();
            AddValidationRules();
            // Makes PDF the default format before the base initialisation runs.
            IsPDF = true;
            // This subscription must be removed in Cleanup, otherwise the service keeps a
            // reference to this view model and keeps calling ReportCreated.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            base.Initialise();
        }
        #endregion

        #region Private Methods
        private void Print()
        {
            // Validate runs the rules from AddValidationRules; PrintAsync reads FromDate.Value and
            // ToDate.Value, so it depends on both dates being set here.
            if (Validate())
            {
                // The task is not awaited, so Print returns at once while PrintAsync manages its
                // own busy state and alerts.
                var taskPrint = PrintAsync();
            }
        }

        private async Task PrintAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            // Releases the previous token and creates a fresh one, which is shared by the
            // definition lookup and the later submission.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // Excel uses its own report definition, while PDF and Word share another; with no
                // flag set, reportRequest stays null and "No details found." is shown.
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ClientTrailBalanceReport.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ReportTrialBalance.GetKeyValue(), token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (reportRequest != null)
            {
                // Example: with only IsWord set, both earlier tests fail and the format becomes
                // MHTML.
                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.MHTML;

                // Parameters are matched by substring, so a name holding several keys receives
                // each assignment in turn, and parameters matching no key keep their existing
                // values.
                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("SuppressZero"))
                    {
                        reportParameter.ValueToSet = new List<object> { IsSuppressZeroBalances };

                    }
                    if (reportParameter.ParameterName.Contains("@IsUSDAmount"))
                    {
                        reportParameter.ValueToSet = new List<object> { IsUsdAmounts };

                    }
                    if (reportParameter.ParameterName.Contains("@COY_ID"))
                    {
                        reportParameter.ValueToSet = new List<object> { AccountingCompanyId };

                    }
                    if (reportParameter.ParameterName.Contains("@FromDate"))
                    {
                        // Keeps only the date part and drops the kind; for example 15 March 14:30
                        // Local becomes 15 March 00:00 with DateTimeKind.Unspecified.
                        reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };

                    }
                    if (reportParameter.ParameterName.Contains("@ToDate"))
                    {
                        reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };

                    }
                    if (reportParameter.ParameterName.Contains("FLEET_ID"))
                    {
                        // The fleet parameter is always sent as a single empty string; the
                        // selection is carried by @COY_ID.
                        reportParameter.ValueToSet = new List<object> { string.Empty };

                    }
                }
                // A second busy scope, because the first one was removed before the parameters
                // were filled.
                base.AddIsBusy();
                try
                {
                    ReportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    base.RemoveIsBusy();
                }
                // A null or blank id is treated as a failed submission.
                if (!string.IsNullOrWhiteSpace(ReportRequestId))
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                }
                else
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// Runs for every queue response from the notification service; it ignores null messages
        /// and responses for other requests, and does nothing if the file is not on disk.
        /// Process.Start with a path opens it in its associated application.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null)
            {
                if (reportGenerationMessage.ResponseId == ReportRequestId)
                {
                    if (File.Exists(reportGenerationMessage.FilePath))
                    {
                        Process.Start(reportGenerationMessage.FilePath);
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report generated successfully.");
                    }
                }

            }
        }
        private void InitialiseLookup()
        {
            // The selection callback keeps AccountingCompanyId in step with the chosen vessel.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControlSelectedItemChanged, false, false, false, true);
        }

        private void AddValidationRules()
        {
            // The vessel rule checks AccountingCompanyId, since that is the only value a vessel
            // selection sets.
            AddPropertyValidation(() => AccountingCompanyId, () => string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null);
            // Checks presence first, and when both dates exist and To is earlier the ordering
            // message replaces it; for example From 10 Jan and To 5 Jan gives the ordering
            // message. When neither case applies it returns an empty string.
            AddPropertyValidation(() => ToDate, () =>
            {
                string ret = string.Empty;
                if (!ToDate.HasValue || ToDate == null)
                {
                    ret = "To date is missing.";
                }
                if (FromDate != null && ToDate != null && ToDate.HasValue && FromDate.HasValue && ToDate.Value < FromDate.Value)
                {
                    ret = "To Date should be greater than or equal to From Date.";
                }

                return ret;
            });
            // Only presence is checked here; the ordering of the two dates is enforced by the
            // ToDate rule.
            AddPropertyValidation(() => FromDate, () => (FromDate != null && FromDate.HasValue) ? null : "From date is missing.");

        }

        private void VesselLookupControlSelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // Clearing the selection sets the id to null, so the vessel rule fails until another
            // vessel is picked.
            if (selectedVessel != null && selectedVessel.Entity != null)
            {
                AccountingCompanyId = selectedVessel.Entity.AccountingCompanyId;
            }
            else
            {
                AccountingCompanyId = null;
            }
        }

        public override void Cleanup()
        {
            // Cleans up the lookup before dropping it, then unsubscribes from the notification
            // service so that ReportCreated no longer runs for this instance.
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }
            _printCommand = null;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
        #endregion
    }
}
