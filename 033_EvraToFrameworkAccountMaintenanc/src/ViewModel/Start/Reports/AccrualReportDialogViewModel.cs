/*
 * Lets the user pick a vessel, an accrual date and an output format, then queues an accrual report
 * request with a shared reporting API. Initialise sets the defaults and validation rules and
 * builds the vessel lookup, whose selection callback fills the accounting company id. Print
 * validates first, then PrintReportAsync loads a report definition by file name, fills its company
 * and date parameters, submits it and alerts the outcome. Each awaited service call is wrapped in
 * a busy indicator, and Cleanup releases the lookup and the command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;

using Enumerations = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Contracts;
using System.Threading.Tasks;
using Cmns = EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class AccrualReportDialogViewModel :
        BaseNavigationViewModel
    {
        #region Private Variables
        /// <summary>
        /// Holds the id returned by the latest InitiateReportRequest call; a non-empty value is
        /// read as a queued request.
        /// </summary>
        private string _reportRequestId;
        private DateTime? _accrualDate;
        private VesselLookupControlViewModel _vesselLookupControl;
        private string _accountingCompanyId;

        private bool _isPDF, _isExcel, _isWord;
        #endregion




        #region Interface properties
        public DateTime? AccrualDate
        {
            get => _accrualDate;
            set => Set(() => AccrualDate, ref _accrualDate, value);
        }
       
        public VesselLookupControlViewModel VesselLookupControl
        {
            get => _vesselLookupControl;
            set => Set(() => VesselLookupControl, ref _vesselLookupControl, value);
        }

        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
        }

        public bool IsPDF
        {
            get => _isPDF;
            set => Set(() => IsPDF, ref _isPDF, value);
        }

        public bool IsExcel
        {
            get => _isExcel;
            set => Set(() => IsExcel, ref _isExcel, value);
        }

        public bool IsWord
        {
            get => _isWord;
            set => Set(() => IsWord, ref _isWord, value);
        }
        #endregion

        #region Commands
        private GalaSoft.MvvmLight.Command.RelayCommand _printCommand;
        /// <summary>
        /// Created lazily on first access, so it is rebuilt if read again after Cleanup has cleared
        /// it.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand PrintCommand => _printCommand ?? (_printCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Print));


        #endregion

        #region Constructor
        public AccrualReportDialogViewModel()
          : base("Accrual report", "Accrual report", null)
        { }
        #endregion



        #region Fetch / Cleanup

        #region Fetch
        protected override void Initialise()
        {
            var now = DateTime.Now;
            IsPDF = true;
            // Defaults to the last day of the previous month: on the 15th of a month, the 1st of
            // that month less one day gives the previous month's final day.
            AccrualDate = new DateTime(now.Year, now.Month, 1).AddDays(-1);
            // Registers the rules that Validate checks in Print.
            CreateValidationRules();
            // The callback keeps AccountingCompanyId in step with the selected vessel.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
        }


        #endregion


        #region Cleanup
        public override void Cleanup()
        {
            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            // Clearing the backing field makes PrintCommand create a fresh command if accessed
            // later.
            _printCommand = null;

            base.Cleanup();
        }
        #endregion

        #endregion
        #region Methods

        #region Events
        public void Print()
        {
            // The task is discarded, so Print returns at once while the request runs, and any
            // result is reported through alerts.
            if (this.Validate())
                _ = PrintReportAsync();
        }

        private async Task PrintReportAsync()
        {
            ReportLight reportRequest = null;

            AddIsBusy();
            // Releases any earlier token before creating a new one; the new token is shared by
            // both awaited calls below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Excel uses its own definition, while PDF and Word share one; with no format flag
                // set, reportRequest stays null and the "No details found" alert is shown.
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(Enumerations.ReportMaster.Accrual_Report_Excel.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(Enumerations.ReportMaster.Accrual_Report.GetKeyValue(), token);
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
                //Set the parameters
                reportRequest.ReportFormat = IsPDF ? Cmns.ReportExportTypes.PDF : (IsExcel ? Cmns.ReportExportTypes.Microsoft_Excel_97_2003_XLS : Cmns.ReportExportTypes.Microsoft_Word_2007_to_onward);

                foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                {
                    // Matching uses Contains, so every parameter whose name includes this text
                    // receives the company id.
                    if (reportParameter.ParameterName.Contains("@Coy_ID"))
                        reportParameter.ValueToSet = new List<object> { AccountingCompanyId };

                    if (reportParameter.ParameterName.Contains("AccrualDate"))
                        reportParameter.ValueToSet = new List<object> { new DateTime(AccrualDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                }

                AddIsBusy();
                try
                {
                    // A cancellation here is swallowed, and the check below then decides which
                    // alert is shown.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                }
                else
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper> selectedVessel)
        {
            // A cleared selection sets an empty string, which the company rule in
            // CreateValidationRules then rejects.
            AccountingCompanyId = selectedVessel != null ? selectedVessel.Entity.AccountingCompanyId : string.Empty;
        }
        #endregion
        #region Validation
        private void CreateValidationRules()
        {
            // The vessel message is attached to AccountingCompanyId because the company id is only
            // set through the vessel selection.
            AddPropertyValidation(() => AccountingCompanyId, () => string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null);

            AddPropertyValidation(() => AccrualDate, () => !AccrualDate.HasValue || !AccrualDate.HasValue ? "Accrual Date is missing." : null);
        }
        #endregion
        #endregion
    }
}
