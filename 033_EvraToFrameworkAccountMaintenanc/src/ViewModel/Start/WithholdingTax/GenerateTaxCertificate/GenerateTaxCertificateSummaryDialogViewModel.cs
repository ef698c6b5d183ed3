/*
 * Loads a tax certificate summary for the companies, suppliers and pay-runs the caller chose, then
 * collapses it to one row per group with quarterly month buckets. RefreshAsync unpacks the
 * caller's dictionary, fills the filter lists, works out the three months of the quarter that
 * contains FromDate, and then calls GetTaxCertificateSummary. That method sends the lists as
 * comma-joined strings to the finance API and shows every returned row. It then merges rows that
 * share supplier, ATC code, company IDs and pay-run into the first row of each group and removes
 * the rest. DryRunCommand hands control back through the caller's callback once rows are present.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.Commands;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.WithholdingTax.GenerateTaxCertificate
{
    public class GenerateTaxCertificateSummaryDialogViewModel : BaseNavigationViewModel
    {
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private SpecialisedObservableCollection<GetGTCDetailsResponse> _gTCSummaryDetails;
        private List<string> _coyIdList;
        private List<string> _suplierList;
        private List<string> _payRunNoList;
        /// <summary>
        /// Callback supplied by the opener under the "Action" key; ExecuteDryRun calls it with
        /// false.
        /// </summary>
        private Action<bool> GenerateTax;
        private RelayCommand _dryRunCommand;
        public DateTime? FromDate { get { return _fromDate; } set { Set(() => FromDate, ref _fromDate, value); } }
        public DateTime? ToDate { get { return _toDate; } set { Set(() => ToDate, ref _toDate, value); } }
        /// <summary>
        /// Month numbers of the quarter's three months, set by RefreshAsync and matched against
        /// each row's DateMonth when filling the month buckets.
        /// </summary>
        public int? FirstMonth { get; set; }
        public int? SecondMonth { get; set; }
        public int? ThirdMonth { get; set; }
        public SpecialisedObservableCollection<GetGTCDetailsResponse> GTCSummaryDetails { get { return _gTCSummaryDetails; } set { Set(() => GTCSummaryDetails, ref _gTCSummaryDetails, value); } }
        public List<string> CoyIdList { get { return _coyIdList; } set { Set(() => CoyIdList, ref _coyIdList, value); } }
        public List<string> SuplierList { get { return _suplierList; } set { Set(() => SuplierList, ref _suplierList, value); } }
        public List<string> PayRunNoList { get { return _payRunNoList; } set { Set(() => PayRunNoList, ref _payRunNoList, value); } }
        public RelayCommand DryRunCommand { get { return _dryRunCommand ?? (_dryRunCommand = new RelayCommand(ExecuteDryRun)); } }

        #region Init
        public GenerateTaxCertificateSummaryDialogViewModel() : base("Tax Certificate Summary", "Tax Certificate Summary", null)
        {
        }
        public override async Task RefreshAsync(object parameter)
        {
            // The collections are reset first, so a refresh without a usable dictionary leaves an
            // empty summary rather than stale rows.
            GTCSummaryDetails = new SpecialisedObservableCollection<GetGTCDetailsResponse>();
            CoyIdList = new List<string>();
            SuplierList = new List<string>();
            PayRunNoList = new List<string>();
            if (parameter != null)
            {
                var items = parameter as Dictionary<string, object>;
                if (items != null)
                {
                    // The direct casts and indexer throw if a key is missing, a date is null or a
                    // value has another type, so the caller must supply all six keys.
                    FromDate = (DateTime)items["FromDate"];
                    ToDate = (DateTime)items["ToDate"];
                    List<string> coyIds = (List<string>)items["SelectedCoyList"];
                    List<string> cmpIds = (List<string>)items["SelectedSupplierList"];
                    List<string> payRunNos = (List<string>)items["PayRunNumberList"];
                    GenerateTax = (Action<bool>)items["Action"];
                    CoyIdList.AddRange(coyIds);
                    SuplierList.AddRange(cmpIds);
                    PayRunNoList.AddRange(payRunNos);
                    // Integer division maps months 1–3, 4–6, 7–9 and 10–12 to quarters 1 to 4. For
                    // May, (5 - 1) / 3 + 1 = 2 and 2 * 3 - 2 = 4, giving months 4, 5 and 6. Only
                    // FromDate decides the quarter.
                    int quaterNo = (FromDate.Value.Month - 1) / 3 + 1;
                    int quaterMonth = quaterNo * 3 - 2;
                    FirstMonth = quaterMonth;
                    SecondMonth = quaterMonth + 1;
                    ThirdMonth = quaterMonth + 2;
                    await GetTaxCertificateSummary();
                }
            }

        }

        private async Task GetTaxCertificateSummary()
        {
            var getGTCDetails = new GetGTCDetailsRequest
            {
                StartDate = FromDate,
                EndDate = ToDate,
                CoyIds = string.Join(",", CoyIdList),
                CmpIds = string.Join(",", SuplierList),
                PayRunNos = string.Join(",", PayRunNoList)
            };
            // Drops the previous request's token before creating a new one for this call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<GetGTCDetailsResponse> details = null;
            AddIsBusy();
            try
            {
                details = await VMService.DataService.SSFinanceAPI.GetGTCDetails(getGTCDetails, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled request is swallowed and leaves details null, so the summary keeps
            // whatever it held before.
            if (details != null && details.Any())
            {
                if (GTCSummaryDetails != null)
                {
                    GTCSummaryDetails.Cleanup();
                }
                // Every row is shown first; the loops below then rewrite the first row of each
                // group and remove the group's other rows from this collection.
                GTCSummaryDetails.AddRange(details.Select(x => x));
                // The key is an anonymous type, whose equality compares all four values, so rows
                // agreeing on all of them share one list. The dynamic key type lets the second
                // loop read those members back by name.
                var detailsBySupplierAndATC = new Dictionary<dynamic, List<GetGTCDetailsResponse>>();

                foreach (var detail in details)
                {
                    var key = new { detail.SupplierName, detail.ATCCode, detail.CoyIds, detail.InhPayrunno };
                    if (!detailsBySupplierAndATC.ContainsKey(key))
                    {
                        detailsBySupplierAndATC[key] = new List<GetGTCDetailsResponse>();
                    }
                    detailsBySupplierAndATC[key].Add(detail);
                }

                foreach (var kvp in detailsBySupplierAndATC)
                {
                    var supplierName = kvp.Key.SupplierName;
                    var atcCode = kvp.Key.ATCCode;
                    var payRun = (string)kvp.Key.InhPayrunno;
                    var detailList = kvp.Value;
                    if (detailList.Any())
                    {
                        var detail = detailList.First();
                        var item = new GetGTCDetailsResponse()
                        {
                            FirstMonth = 0,
                            SecondMonth = 0,
                            ThirdMonth = 0,
                            NetValue = 0,
                            WithholdTax = 0
                        };
                        foreach (var item2 in detailList)
                        {
                            // NetValue adds every row in the group, including credit notes and
                            // rows outside the quarter; a missing NetValue counts as 0.
                            item.NetValue += item2.NetValue.GetValueOrDefault();
                            // Credit note amounts go to WithholdTax and never into a month bucket,
                            // so they are left out of Total.
                            if (item2.IsCreditNote)
                            {
                                item.WithholdTax += item2.NetValue.GetValueOrDefault();
                            }
                            else
                            {
                                // Rows with no DateMonth, or whose month is not one of the
                                // quarter's three, add to NetValue only.
                                if (item2.DateMonth.HasValue && item2.DateMonth.Value.Month == FirstMonth)
                                {
                                    item.FirstMonth += item2.NetValue.GetValueOrDefault();
                                }
                                else if (item2.DateMonth.HasValue && item2.DateMonth.Value.Month == SecondMonth)
                                {
                                    item.SecondMonth += item2.NetValue.GetValueOrDefault();
                                }
                                else if (item2.DateMonth.HasValue && item2.DateMonth.Value.Month == ThirdMonth)
                                {
                                    item.ThirdMonth += item2.NetValue.GetValueOrDefault();
                                }
                            }
                        }
                        // For a quarter starting in April, rows of 100 in April, 50 in May and a
                        // credit note of -20 give NetValue 130, FirstMonth 100, SecondMonth 50,
                        // WithholdTax -20 and Total 150.
                        item.Total = item.FirstMonth + item.SecondMonth + item.ThirdMonth;
                        // The group's first row is updated in place, so the row already shown in
                        // GTCSummaryDetails becomes the merged row.
                        var gtcDetail = detailList.FirstOrDefault();
                        gtcDetail.Total = item.Total;
                        gtcDetail.NetValue = item.NetValue;
                        gtcDetail.FirstMonth = item.FirstMonth;
                        gtcDetail.SecondMonth = item.SecondMonth;
                        gtcDetail.ThirdMonth = item.ThirdMonth;
                        gtcDetail.WithholdTax = item.WithholdTax;

                    }
                    // Keep the first detail and remove the rest from the summary
                    if (detailList.Count > 1)
                    {
                        // Create a new list that skips the first item
                        detailList = detailList.Skip(1).ToList();

                        // Remove the remaining details from GTCSummaryDetails
                        foreach (var remainingDetail in detailList)
                        {
                            GTCSummaryDetails.Remove(remainingDetail);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Does nothing until a callback has been supplied and the summary has at least one row.
        /// </summary>
        private void ExecuteDryRun()
        {

            if (GenerateTax != null && GTCSummaryDetails.Any() == true)
            {
                GenerateTax(false);
            }
        }
        #endregion Init
        public override void Cleanup()
        {
            if (GTCSummaryDetails != null)
            {

                GTCSummaryDetails.Clear();
                GTCSummaryDetails = null;
            }
            if (CoyIdList != null)
            {

                CoyIdList.Clear();
                CoyIdList = null;
            }
            if (PayRunNoList != null)
            {

                PayRunNoList.Clear();
                PayRunNoList = null;
            }
            _dryRunCommand = null;
            // With the callback cleared, a later dry-run stops at the GenerateTax check before it
            // reaches the nulled summary collection.
            GenerateTax = null;
            base.Cleanup();
        }
    }

}
