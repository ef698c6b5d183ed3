/*
 * Queues a vessels-left account management report through the JsReport API with an empty data
 * object and no parameters. Initialise makes Excel the default format. PrintCommand starts
 * PrintAsync without awaiting it; PrintAsync sets the busy state, chooses a template id and recipe
 * from the format flags, sends the request with the current cancellation token, and shows a
 * success or error alert.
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
    public class VesselsLeftAccountManagementReportDialogViewModel : BaseNavigationViewModel
    {

        #region Properties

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

        bool _isWord;
        public bool IsWord
        {
            get
            { return _isWord; }
            set
            {
                Set(() => IsWord, ref _isWord, value);
            }
        }
        #endregion

        #region Contructor
        public VesselsLeftAccountManagementReportDialogViewModel() : base("Vessels Left Account Management", "Vessels Left Account Management", null)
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
            _ = PrintAsync();
        }
        #endregion

        #region Methods
        public async Task PrintAsync()
        {            
            var response = false;
            AddIsBusy();
            // Excel is checked before PDF, so Excel wins when both flags are set. Word output
            // reuses the Excel template id with the Word recipe, and only PDF uses a separate
            // template.
            JsReportRequest reportRequest = IsExcel ? new JsReportRequest("Pzpc0phH9", JsReportEnums.Recipe.Excel, null, new { }) : IsPDF ? new JsReportRequest("qjHqp2-oJ", JsReportEnums.Recipe.PDF, null, new { }) : new JsReportRequest("Pzpc0phH9", JsReportEnums.Recipe.Word, null, new { });
            if (reportRequest != null)
            {
                try { response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, null, GetCurrentCancellationToken()); }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                    // The alert sits in finally, so a cancelled call shows the failure message
                    // because response stays false. Any other exception also shows the failure
                    // alert before it propagates.
                    if (response)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "A request for generating report has been initiated.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                    }

                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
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
