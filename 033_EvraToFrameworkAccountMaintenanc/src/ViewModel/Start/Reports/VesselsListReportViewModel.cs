/*
 * Queues the job-related vessel list report through the JsReport API, defaulting the format flags
 * to Excel on Initialise. PrintCommand starts PrintVesselsReportListAsync without awaiting it.
 * That method always asks for the Excel recipe with no data, whatever the flags say, and shows a
 * success or error alert based on the boolean result.
 */
using System;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel.Data;
using GalaSoft.MvvmLight.Command;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class VesselsListReportViewModel : BaseNavigationViewModel
    {

        #region Properties
        private string _reportRequestId { get; set; }

        bool _isPDF = false;
        public bool IsPDF
        {
            get
            { return _isPDF; }
            set
            {
                Set(() => IsPDF, ref _isPDF, value);
            }
        }

        bool _isExcel;
        public bool IsExcel
        {
            get
            { return _isExcel; }
            set
            {
                Set(() => IsExcel, ref _isExcel, value);
            }
        }

        #endregion

        #region Contructor
        public VesselsListReportViewModel() : base("Vessel List Report", "Vessel List Report", null)
        {
        }
        protected override void Initialise()
        {
            IsExcel = true;
            base.Initialise();
        }
        #endregion

        #region Commands
        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        private void Print()
        {
            // The task is discarded, so Print returns before the request finishes.
            _ = PrintVesselsReportListAsync();
        }
        #endregion

        #region Methods
        private async Task PrintVesselsReportListAsync()
        {

            var response = false;                     
            JsReportRequest reportRequest = new JsReportRequest(JsReportEnums.ReportShortId.JN__Job_Related_Vessel_List_EShips_, JsReportEnums.Recipe.Excel, null, null);
            AddIsBusy();
            // Cancellation is swallowed and leaves response false, so the failure alert below is
            // shown. Any other exception propagates after the busy state is cleared, and no alert
            // is shown.
            try { response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, null, GetCurrentCancellationToken()); }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "A request for generating report has been initiated.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
            }
        }
        public override void Cleanup()
        {
            _printCommand = null;
            base.Cleanup();
        }
        #endregion

    }
}
