/*
 * Loads the status history of one fund request and, when any vessel has received funds, inserts a
 * "Funds Received" row showing the received percentage. Refresh reads the request id and base
 * currency from a dictionary parameter and then calls GetFundRequestStatusChangeDetails. That
 * method fetches the status changes and passes them to GetDetRecPaymentDetailsAsync, which fetches
 * vessel details, fills FundReceivedDetails and adds the percentage row. Each fetch shows the busy
 * indicator around the call and ignores cancellation, so a canceled fetch leaves its result empty
 * or null.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails
{
    public class FundRequestTrackerDialogViewModel : BaseNavigationViewModel
    {
        private string _currId;
        private string _fundRequestId;
        private SpecialisedObservableCollection<FundReqStatusChangeResponse> _fundReqTracker;
        private SpecialisedObservableCollection<FundReqVesselDetailsViewModel> _fundReceivedDetails;

        public string CurrId
        {
            get => _currId;
            set { Set(() => CurrId, ref _currId, value); }
        }

        public string FundRequestId
        {
            get => _fundRequestId;
            set { Set(() => FundRequestId, ref _fundRequestId, value); }
        }
        public SpecialisedObservableCollection<FundReqStatusChangeResponse> FundReqTracker
        {
            get => _fundReqTracker;
            set { Set(() => FundReqTracker, ref _fundReqTracker, value); }
        }
        public SpecialisedObservableCollection<FundReqVesselDetailsViewModel> FundReceivedDetails
        {
            get => _fundReceivedDetails;
            private set { Set(() => FundReceivedDetails, ref _fundReceivedDetails, value); }
        }
        public FundRequestTrackerDialogViewModel()
            : base("Fund Request Tracker", "Fund Request Tracker", null)
        {
        }
        /// <summary>
        /// A parameter that is not a dictionary, or a dictionary without a key, leaves the earlier
        /// value in place. A FundRequestId kept from a previous refresh is loaded again.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            Dictionary<string, object> dict = null;
            if (parameter is Dictionary<string, object>)
                dict = (Dictionary<string, object>)parameter;
            if (dict != null)
            {
                if (dict.ContainsKey("FundRequestId"))
                    FundRequestId = dict["FundRequestId"].ToString();

                if (dict.ContainsKey("BaseCurrency"))
                    CurrId = dict["BaseCurrency"].ToString();

            }
            if (this.FundRequestId != null)
            {
                await this.GetFundRequestStatusChangeDetails(FundRequestId);

            }
        }

        private async Task GetFundRequestStatusChangeDetails(string frdId)
        {
            #region other Details

            // Starts as an empty list, so a canceled call yields an empty tracker rather than a
            // null result.
            List<FundReqStatusChangeResponse> result = new List<FundReqStatusChangeResponse>();

            var request = new FundReqStatusChangeRequest();
            request.FrdId = frdId;

            AddIsBusy();
            try
            {
                result = await this.VMService.DataService.FundRequestAPI
                                .GetFundRequestStatusChangeDetails(request, CreateCurrentCancelationToken());

            }
            catch (OperationCanceledException)
            {
                // - op canceled - do nothing

            }
            finally
            {
                RemoveIsBusy();
            }



            // The old collection is cleaned up and a new instance is assigned, so bindings see a
            // fresh list on every load.
            if (this.FundReqTracker != null)
            {
                this.FundReqTracker.Cleanup();
                this.FundReqTracker = null;
            }
            this.FundReqTracker = new SpecialisedObservableCollection<FundReqStatusChangeResponse>();
            if (result != null && result.Any())
            {
                // Returns the same list it was given, with the percentage row inserted when any
                // funds were received.
                List<FundReqStatusChangeResponse> fundReceivedDetails = await GetDetRecPaymentDetailsAsync(frdId, result);
                this.FundReqTracker.AddRange(fundReceivedDetails);
            }

            // Marks rows in turn as 0, 1, 0, 1 and so on, counting the inserted percentage row
            // like any other row.
            var isAlternate = false;
            foreach (var item in this.FundReqTracker)
            {
                item.AlterationCount = isAlternate ? 1 : 0;
                isAlternate = !isAlternate;
            }
            #endregion
        }

        private async Task<List<FundReqStatusChangeResponse>> GetDetRecPaymentDetailsAsync(string frdId, List<FundReqStatusChangeResponse> res)
        {
            int percentageOfNumbers = 100;
            List<FundReqVesselDetails> result = null;
            decimal? totalRequested = 0;
            decimal? totalReceived = 0;
            decimal? percetange = 0;
            this.AddIsBusy();
            try
            {
                result = await this.VMService.DataService.SSFinanceAPI.GetFundReqVesselDetails(frdId, this.CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                // op canceled - do nothing
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // Unlike the tracker, this collection is kept and reset on later loads, so it is
            // created only on the first load.
            if (this.FundReceivedDetails != null)
            {
                this.FundReceivedDetails.Reset();
            }
            else
            {
                this.FundReceivedDetails = new SpecialisedObservableCollection<FundReqVesselDetailsViewModel>(this.NavigationContext);
            }
            // A vessel with no FundReceived value does not count as a positive received amount.
            if (result != null && result.Any() && result.Any(x => x.FundReceived > 0))
            {

                // Vessel rows are listed in CoyId order.
                this.FundReceivedDetails.AddRange(result.OrderBy(y => y.CoyId)
                                                        .Select(x => new FundReqVesselDetailsViewModel(x, this.NavigationContext, false)));

                foreach (var item in this.FundReceivedDetails.Where(x =>
                x.FundAmount.HasValue))
                {
                    // Rows without a FundAmount are skipped and count toward neither total. For
                    // example, FundAmount 1000 with FundReceived 250 gives TotalPendingAmt 750 and
                    // adds 250 to the received total.
                    item.TotalPendingAmt = item.FundAmount - (item.FundReceived ?? 0);
                    totalRequested = totalRequested + item.FundAmount;
                    // FundAmount - TotalPendingAmt equals FundReceived. A null FundReceived counts
                    // as zero, so the running total stays a number.
                    totalReceived = totalReceived + (item.FundAmount - item.TotalPendingAmt);
                }
                // If the requests are 1000 and 500 and the received amounts are 250 and 500, the
                // result is 750 / 1500 * 100 = 50. A zero requested total gives 0 instead of
                // dividing by zero.
                percetange = totalRequested == 0 ? 0 : ((totalReceived / totalRequested) * percentageOfNumbers);
                // If no row has this message and the list holds no null entries, IndexOf returns
                // -1, so the new row is inserted at the top.
                var index = res.IndexOf(res.Where(x => x.TrackerMessage == "Submit to client").FirstOrDefault());
                // Both totals are built only from rows that have a FundAmount, so the percentage
                // always has a value here. The "0.00" format produces text such as "Funds Received
                // (50.00%)".
                res.Insert(index + 1, new FundReqStatusChangeResponse() { TrackerMessage = $"Funds Received ({percetange.Value.ToString("0.00")}%)" });
                return res;
            }
            return res;
        }


        /// <summary>
        /// Clears and releases both collections before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (this._fundReqTracker != null)
            {
                this.FundReqTracker.Clear();
                this.FundReqTracker = null;
            }

            if (this._fundReceivedDetails != null)
            {
                this.FundReceivedDetails.Clear();
                this.FundReceivedDetails = null;
            }

            base.Cleanup();
        }
    }
}
