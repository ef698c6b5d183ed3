/*
 * Builds the Creditor Analysis report dialog, where the user picks a vessel, an as-at date, a
 * summary flag and an output format, and then queues the report. Initialise sets the defaults and
 * creates a vessel lookup. The lookup's selection callback stores the vessel and its accounting
 * company id, then loads the company name in the background. Print validates the input, loads the
 * report definition by filename, fills its parameters from the stored id, the date and the summary
 * flag, and queues it while keeping the returned request id. A notification service event,
 * subscribed in Initialise and removed in Cleanup, delivers queue responses, and only the response
 * matching that id opens the generated file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using Microsoft.Practices.ServiceLocation;

using EvraTo.Contracts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class CreditorAnalysisReportDialogViewModel : BaseNavigationViewModel
    {
        private string _accountingCompanyId;
        /// <summary>
        /// Holds the id returned by the most recent InitiateReportRequest. Each print overwrites
        /// it, so ReportCreated opens files only for the latest queued request.
        /// </summary>
        private string _reportRequestId;

        #region VesselLookupControlViewModel
        private VesselLookupControlViewModel _vesselLookupControl;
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
        #endregion

        #region SelectedVessel
        /// <summary>
        /// Set by the lookup callback and checked by the validation rule, which reports the vessel
        /// as missing while it is null.
        /// </summary>
        private BaseScrollItem<VesselLookupWrapper> _selectedVessel;
        public BaseScrollItem<VesselLookupWrapper> SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }
            set
            {
                Set(() => SelectedVessel, ref _selectedVessel, value);
            }
        }
        #endregion

        #region VesselAccountingCompanyName
        /// <summary>
        /// Cleared on every vessel selection and filled again once GetAccountingCompanyDetailsAsync
        /// returns a company with a non-blank name.
        /// </summary>
        private string _vesselAccountingCompannyName;
        public string VesselAccountingCompanyName
        {
            get
            {
                return _vesselAccountingCompannyName;
            }
            set
            {
                Set(() => VesselAccountingCompanyName, ref _vesselAccountingCompannyName, value);
            }
        }
        #endregion

        #region As at date
        private DateTime? _asAtDate;
        public DateTime? AsAtDate
        {
            get
            {
                return _asAtDate;
            }
            set
            {
                Set(() => AsAtDate, ref _asAtDate, value);
            }
        }
        #endregion

        #region IsSummaryReport
        /// <summary>
        /// Passed as the value of any report parameter whose name contains "Summary".
        /// </summary>
        private bool _isSummaryReport;
        public bool IsSummaryReport
        {
            get
            {
                return _isSummaryReport;
            }
            set
            {
                Set(() => IsSummaryReport, ref _isSummaryReport, value);
            }
        }
        #endregion

        #region IsPDF
        /// <summary>
        /// Initialise makes PDF the default. If none of the three format flags is true, PrintAsync
        /// loads no definition and shows "No details found."
        /// </summary>
        private bool _isPDF;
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
        #endregion

        #region IsExcel
        /// <summary>
        /// When true, PrintAsync loads the Excel report definition instead of the standard one.
        /// </summary>
        private bool _isExcel;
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

        #region IsWord
        private bool _isWord;
        public bool IsWord
        {
            get
            {
                return _isWord;
            }
            set
            {
                Set(() => IsWord, ref _isWord, value);
            }
        }
        #endregion

        #region Print Command
        /// <summary>
        /// Created on the first get. Cleanup nulls the field, so a later get builds a new command.
        /// </summary>
        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                if (_printCommand == null)
                {
                    _printCommand = new RelayCommand(Print);
                }

                return _printCommand;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Outside design mode the constructor does nothing further, because runtime setup happens
        /// in Initialise once the navigation context is available.
        /// </summary>
        public CreditorAnalysisReportDialogViewModel() : base("Creditor Analysis", "Creditor Analysis", null)
        {
            if (IsInDesignMode)
            {
                // Code runs in Blend --> create design time data.
                INavigationContext navigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                VesselLookupControl = new VesselLookupControlViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null, false);
                VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>
                {
                    Entity = new VesselLookupWrapper(new ManagementVesselDetail()
                    {
                        VesselId = "Glas001",
                        VesselName = "Sample Vessel",
                        AccountingCompanyId = "1001"
                    })
                };
                AsAtDate = DateTime.Now;
                IsSummaryReport = true;
            }
        }
        #endregion

        #region Initialise and Create Validation Rules
        /// <summary>
        /// Validation rules are registered before any property is set, and the defaults are applied
        /// before base.Initialise runs.
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();

            IsPDF = true;
            AsAtDate = DateTime.Now;

            // Passes the selection callback, so every change in the lookup flows through
            // VesselLookupControl_SelectedItemChanged.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);

            // Paired with the unsubscription in Cleanup. Without it, the notification service
            // would keep calling ReportCreated on a closed dialog.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;

            base.Initialise();
        }

        private void CreateValidationRules()
        {
            // Each rule returns a message when invalid. Validate() in Print depends on these rules
            // to guarantee that SelectedVessel and AsAtDate are set.
            AddPropertyValidation(() => SelectedVessel,
                () => SelectedVessel == null ? "Vessel name is missing." : null);

            AddPropertyValidation(() => AsAtDate,
                () =>
                {
                    string validationMessage = string.Empty;
                    if (AsAtDate == null && AsAtDate == null)
                    {
                        validationMessage = "As at date is missing.";
                    }
                    return validationMessage;
                });

        }
        #endregion

        #region VesselLookupControl_SelectedItemChanged
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            VesselAccountingCompanyName = null;

            // A null selection clears SelectedVessel, which makes the vessel rule fail until the
            // user chooses again.
            SelectedVessel = selectedVessel != null ? selectedVessel : null;
            _accountingCompanyId = (selectedVessel != null && selectedVessel.Entity != null &&
                !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId)) ? selectedVessel.Entity.AccountingCompanyId : null;

            if (!string.IsNullOrWhiteSpace(_accountingCompanyId))
            {
                // The task is discarded, so the callback returns at once and the company name
                // appears when the lookup completes.
                _ = GetAccountingCompanyDetailsAsync(_accountingCompanyId);
            }
        }
        #endregion

        #region GetAccountingCompanyDetailsAsync
        /// <summary>
        /// Shows the busy state while it fetches the accounting company by id, and writes only the
        /// company's display name back.
        /// </summary>
        private async Task GetAccountingCompanyDetailsAsync(string accountingCompanyId)
        {
            AccountingCompanyPreview accountingCompany = null;
            AddIsBusy();

            // Releases the current token and creates a new one; PrintAsync uses the same two
            // steps.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                GetAccountingCompanyByCoyIdRequest request = new GetAccountingCompanyByCoyIdRequest();
                request.AccountingCompanyId = accountingCompanyId;
                request.IsCalledFromAP = false;
                // IsCalledFromAP is false because this request comes from the account maintenance
                // dialog.
                accountingCompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(request, token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                // Runs on success, on cancellation and on any other exception, so every AddIsBusy
                // is matched.
                RemoveIsBusy();
            }

            // Stays null after a cancellation, and in that case the name cleared by the callback
            // remains null.
            if (accountingCompany != null)
            {
                VesselAccountingCompanyName = !string.IsNullOrWhiteSpace(accountingCompany.AccountingCompanyName) ? accountingCompany.AccountingCompanyName : null;
            }
        }
        #endregion

        #region Print
        /// <summary>
        /// Nothing is queued unless every validation rule passes.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
                _ = PrintAsync();
            }
        }

        private async Task PrintAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                // Excel takes precedence when choosing the definition. Either PDF or Word uses the
                // standard Creditor Analysis definition.
                if (IsExcel == true)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Creditor_Analysis_Excel), token);
                }
                else if (IsPDF == true || IsWord == true)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Creditor_Analysis), token);
                }
                if (reportRequest != null)
                {
                    // Checks PDF first, then Excel, and falls back to RTF, which is the export
                    // used for Word.
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.EXCEL : ReportExportTypes.RTF;

                    // Parameters are matched by substring of their names, so a name that contains
                    // more than one key gets each matching value in turn.
                    foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@COY_ID")) //Accounting company id
                        {
                            reportParameter.ValueToSet = new List<object> { _accountingCompanyId };
                        }

                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            // The cast relies on validation having required AsAtDate. The time of
                            // day is dropped and the kind set to Unspecified, so a value at 14:30
                            // local time is sent as midnight of that day with no time zone kind.
                            reportParameter.ValueToSet = new List<object> { new DateTime(((DateTime)AsAtDate).Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("Summary"))
                        {
                            reportParameter.ValueToSet = new List<object> { IsSummaryReport };
                        }
                    }

                    // A null or empty id means the request was not queued. Otherwise the id is
                    // kept for ReportCreated to match against later.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    if (string.IsNullOrEmpty(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Called for every queue response the notification service receives. Responses with a
        /// different id are ignored, and so are those whose file does not exist.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null)
            {
                if (reportGenerationMessage.ResponseId == _reportRequestId)
                {
                    if (System.IO.File.Exists(reportGenerationMessage.FilePath))
                    {
                        // Opens the file with the program the system associates with its
                        // extension.
                        System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);

                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report generated successfully.");
                    }
                }
            }
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Releases the lookup and the selected vessel and drops the command. It also unsubscribes
        /// from the notification service before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            if (SelectedVessel != null)
            {
                SelectedVessel.Cleanup();
                SelectedVessel = null;
            }

            _printCommand = null;

            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
        #endregion
    }
}
