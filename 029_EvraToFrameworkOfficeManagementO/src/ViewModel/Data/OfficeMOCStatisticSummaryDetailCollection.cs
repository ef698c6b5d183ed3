/*
 * Loads the detail rows for an MOC statistic into an observable collection. RefreshCollection
 * clears the collection, takes its current cancellation token and, when InputRequest is set,
 * starts GetMOCStatisticDetailList without awaiting it. That task brackets the service call with
 * the busy counter, ignores cancellation, and wraps each returned response in an
 * OfficeMOCLandingDetailResponseViewModel before appending it. InputRequest must be assigned
 * before RefreshCollection is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    public class OfficeMOCStatisticSummaryDetailCollection : SpecialisedObservableCollection<OfficeMOCLandingDetailResponseViewModel>
    {
        #region Properties

        private OfficeMOCLandingDetailRequest _inputRequest;
        public OfficeMOCLandingDetailRequest InputRequest
        {
            get
            {
                return this._inputRequest;
            }
            set
            {
                this.Set(() => this.InputRequest, ref this._inputRequest, value);
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Clears first, so a null InputRequest leaves the collection empty. Rows arrive later,
        /// because the method returns as soon as the load starts.
        /// </summary>
        public void RefreshCollection()
        {
            this.Clear();
            var cancelToken = this.GetCurrentCancellationToken();
            if (this.InputRequest != null)
            {
                var task = this.GetMOCStatisticDetailList(this.InputRequest,cancelToken);
            }
        }
        #endregion

        #region Task
        private async Task GetMOCStatisticDetailList(OfficeMOCLandingDetailRequest request, CancellationToken token)
        {
            List<OfficeMOCLandingDetailResponse> response = null;
            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy count drops
            // again whether the call returns, is cancelled or throws.
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCLandingStatisticDetail(request,token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
            // A cancelled call leaves response null and an empty list adds nothing, so in both
            // cases the collection stays as cleared.
            if (response != null && response.Any())
            {
                this.AddRange(response.Select(x => new OfficeMOCLandingDetailResponseViewModel(x, this.NavigationContext,false)));
            }

        }
        #endregion

        #region CleanUp
        /// <summary>
        /// Drops the request reference before the base cleanup, so a later RefreshCollection loads
        /// nothing.
        /// </summary>
        public override void Cleanup()
        {
            if (this._inputRequest !=null)
            {
                this._inputRequest = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
