/*
 * Lists tax certificate batches within a date range and opens a batch's document on request.
 * Initialise creates the collection, registers validation for both dates, sets a default range and
 * runs a first search. Search queries only when validation passes; GetGTCBatchStatusDetails
 * empties the list, fetches batches from the finance API and adds them newest first with a
 * "Commit" or "Dry run" label. PrintCommand passes a row's id to Print, which downloads the
 * document and either opens the file or shows an error.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.Commands;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.DocumentAPI;
using System.Diagnostics;
using System.IO;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.WithholdingTax.GenerateTaxCertificate
{
    internal class TaxCertificateBatchStatusDialogViewModel : BaseNavigationViewModel
    {
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private SpecialisedObservableCollection<GTCBatchStatusResponse> _gTCBatchStatusDetails;
        private RelayCommand _searchCommand;
        private RelayCommand<string> _printCommand;
        public DateTime? FromDate { get { return _fromDate; } set { Set(() => FromDate, ref _fromDate, value); } }
        public DateTime? ToDate { get { return _toDate; } set { Set(() => ToDate, ref _toDate, value); } }
        public SpecialisedObservableCollection<GTCBatchStatusResponse> GTCBatchStatusDetails { get { return _gTCBatchStatusDetails; } set { Set(() => GTCBatchStatusDetails, ref _gTCBatchStatusDetails, value); } }
        public RelayCommand SearchCommand { get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); } }
        public RelayCommand<string> PrintCommand { get { return _printCommand ?? (_printCommand = new RelayCommand<string>(async x => await Print(x))); } }

        #region Init
        public TaxCertificateBatchStatusDialogViewModel() : base("Tax Certificate Batch Status", "Tax Certificate Batch Status", null)
        {
        }
        protected override void Initialise()
        {
            GTCBatchStatusDetails = new SpecialisedObservableCollection<GTCBatchStatusResponse>();
            AddValidationRules();
            // The default range runs from the first day of the previous month through the last
            // second of today. In January, AddMonths(-1) also rolls the year back, so FromDate
            // becomes 1 December of the prior year.
            FromDate = new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, 1);
            ToDate = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Search();
        }
        private void AddValidationRules()
        {
            AddPropertyValidation(() => FromDate, () =>
            {
                string resultMsg = string.Empty;
                if (FromDate == null && FromDate == null)
                {
                    resultMsg = "From date is missing.";
                }
                return resultMsg;
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                string resultMsg = string.Empty;
                if (ToDate == null && ToDate == null)
                {
                    resultMsg = "To date is missing.";
                }
                // Only the date parts are compared, so the same day on both ends passes whatever
                // the times are.
                if (FromDate != null && ToDate != null && ToDate.Value.Date < FromDate.Value.Date)
                {
                    resultMsg = "To Date should be greater than or equal to From Date.";
                }

                return resultMsg;
            });

        }

        /// <summary>
        /// Declared async void so it can back the parameterless SearchCommand; an invalid range
        /// leaves the current rows untouched.
        /// </summary>
        private async void Search()
        {
            if (Validate())
            {
                await GetGTCBatchStatusDetails();
            }
        }
        private async Task GetGTCBatchStatusDetails()
        {
            if (GTCBatchStatusDetails == null)
            {
                GTCBatchStatusDetails = new SpecialisedObservableCollection<GTCBatchStatusResponse>();
            }
            else
            {
                // Rows are cleared before the request is made, so an empty, failed or cancelled
                // search leaves the list empty.
                GTCBatchStatusDetails.CleanupItems();
                GTCBatchStatusDetails.ClearList();
            }
            var getGTCDetails = new GTCBatchStatusRequest
            {
                StartDate = FromDate,
                EndDate = ToDate,
            };
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<GTCBatchStatusResponse> batchlist = null;
            AddIsBusy();
            try
            {
                batchlist = await VMService.DataService.SSFinanceAPI.GetGTCBatchStatusDetails(getGTCDetails, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (batchlist != null && batchlist.Any())
            {
                // Rows are added in descending Date order. A BatchStatus of true is labelled a
                // commit, while false or null is labelled a dry run.
                foreach (var invoices in batchlist.OrderByDescending(x => x.Date))
                {
                    invoices.TaxStatusGenOrPen = (invoices.BatchStatus == true) ? "Commit" : "Dry run";
                    GTCBatchStatusDetails.Add(invoices);
                }
            }
        }
        private async Task Print(string ettId)
        {
            // A blank id does nothing: no download and no alert.
            if (!string.IsNullOrWhiteSpace(ettId))
            {
                string documentPath = null;
                AddIsBusy();
                try
                {
                    documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest { EttId = ettId, EtxId = "GLAS00000212" }, null, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled download leaves documentPath null, so it shows the same "Document
                // does not exist." alert as a missing file.
                if (!string.IsNullOrWhiteSpace(documentPath))
                {
                    if (File.Exists(documentPath))
                    {
                        // Opens the downloaded file with the application associated with its type.
                        Process.Start(documentPath);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Document does not exist.");
                        return;
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Document does not exist.");
                    return;
                }
            }
        }
        #endregion Init
        public override void Cleanup()
        {
            if (GTCBatchStatusDetails != null)
            {
                GTCBatchStatusDetails = null;
            }
            // The commands are only nulled; the lazy getters would build new ones if they were
            // bound again.
            _searchCommand = null;
            _printCommand = null;
            base.Cleanup();
        }
    }
}
