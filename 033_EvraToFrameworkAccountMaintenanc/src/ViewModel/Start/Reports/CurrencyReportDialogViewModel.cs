/*
 * Lets the user pick an output format and asks a report service to produce the latest currency
 * rate report. PrintCommand runs Print, which starts PrintAsync without awaiting it. PrintAsync
 * builds a request from the format flags and calls the service while the busy indicator is shown.
 * It then shows a success or failure alert based on the boolean result.
 */
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class CurrencyReportDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        private string _reportRequestId;
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;


        #endregion

        #region Commands
        private RelayCommand _printCommand;
        #endregion
        #region Properties

        /// <summary>
        /// The format flags are separate booleans, not a single choice; PrintAsync checks Excel
        /// first, then PDF.
        /// </summary>
        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }
        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        public bool IsWord
        {
            get { return _isWord; }
            set { Set(() => IsWord, ref _isWord, value); }
        }
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));

        #endregion
        #region Constructor
        public CurrencyReportDialogViewModel()
            : base("Latest Currency Rate", "Latest Currency Rate", null)
        {
            // PDF is on by default, so with no other change the PDF request is built.
            IsPDF = true;
        }
        #endregion

        private void Print()
        {
            var print = PrintAsync();

        }
        public async Task PrintAsync()
        {
            bool response = false;

            JsReportRequest reportRequest;
            // Excel wins when more than one flag is set: IsExcel and IsPDF both true gives the
            // Excel request. When neither is true, whether IsWord is set or all flags are false,
            // the last branch uses the same template id as Excel but the HtmlToXlsx recipe.
            if (IsExcel)
            {
                reportRequest = new JsReportRequest("JM54FFzWt", JsReportEnums.Recipe.ExcelOpenXml, null, new { });
            }
            else if (IsPDF)
            {
                reportRequest = new JsReportRequest("bxLAx5_L5", JsReportEnums.Recipe.ChromePdf, null, new { });
            }
            else
            {
                reportRequest = new JsReportRequest("JM54FFzWt", JsReportEnums.Recipe.HtmlToXlsx, null, new { });

            }
            AddIsBusy();
            try
            {
                if (reportRequest!=null)
                {
                    // Uses the current cancellation token rather than creating a new one. A
                    // cancelled call is swallowed below and leaves response false, so the failure
                    // alert is shown.
                    response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, null,GetCurrentCancellationToken());
                }
              
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }


            // A true result only means the request was accepted, which is why the message says
            // generation was initiated.
            if (response)
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "A request for generating report has been initiated.");

            }
            else
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Failure, "Failed to generate report.");

            }

        }

        private void SendRequestMessenger(string reportRequestId)
        {
            var _requestQueueMessenger = new CustomQueueRequest
            {
                RequestId = reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully.",

            };
            Messenger.Default.Send(
                new EntityChangedMessage<CustomQueueRequest>(_requestQueueMessenger, ChangeTypes.Add,
                    this.NavigationContext.ID));
        }


        /// <summary>
        /// Drops the lazily created command, so a later PrintCommand access would build a new one,
        /// then lets the base class clean up.
        /// </summary>
        public override void Cleanup()
        {
            _printCommand = null;
            base.Cleanup();
        }
    }
}
