/*
 * Lists the data correction reason history for a record. RefreshAsync passes a
 * GetDataCorrectionHistoryRequest, and no other parameter type, to the vessel core API's
 * GetDataCorrectionHistory call. Each returned response is wrapped with this dialog's navigation
 * context and exposed as HistoryList. An empty or cancelled fetch leaves HistoryList at its
 * previous value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.CommonPortCallDialog
{
    public class DataCorrectionReasonHistoryDialogViewModel : BaseNavigationViewModel
    {
        #region Properties
        /// <summary>
        /// Null until the first non-empty load, then replaced as a whole on each later load.
        /// </summary>
        private SpecialisedObservableCollection<GetDataCorrectionHistoryResponseViewModel> _historyList;
        public SpecialisedObservableCollection<GetDataCorrectionHistoryResponseViewModel> HistoryList
        {
            get { return _historyList; }
            set
            {
                Set(() => HistoryList, ref _historyList, value);
            }
        }
        #endregion

        #region Constructor
        public DataCorrectionReasonHistoryDialogViewModel() : base("Data Correction History", "Data Correction History")
        {

        }
        #endregion

        #region Method
        public override async Task RefreshAsync(object parameter)
        {
            // Parameters of any other type cause no load.
            if (parameter != null && parameter is GetDataCorrectionHistoryRequest)
            {
                await GetDataCorrectionHistory(parameter as GetDataCorrectionHistoryRequest);
            }
        }

        private async Task GetDataCorrectionHistory(GetDataCorrectionHistoryRequest request)
        {
            List<GetDataCorrectionHistoryResponse> historyList = null;
            if (request != null)
            {
                // The current cancellation token lets the request be abandoned when the dialog
                // goes away.
                var token = GetCurrentCancellationToken();

                AddIsBusy();
                // A cancelled fetch is ignored and historyList stays null. RemoveIsBusy in finally
                // balances AddIsBusy whether or not the call throws.
                try
                {
                    historyList = await VMService.DataService.VesselServiceCoreAPI.GetDataCorrectionHistory(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // Only a non-empty result replaces HistoryList; nothing is cleared on an empty
                // reply.
                if (historyList != null && historyList.Any())
                {
                    HistoryList = new SpecialisedObservableCollection<GetDataCorrectionHistoryResponseViewModel>(historyList.Select(x => new GetDataCorrectionHistoryResponseViewModel(x, NavigationContext)));
                }
            }
        }

        public override void Cleanup()
        {
            // Clears and releases the list before the base cleanup runs.
            if (_historyList != null)
            {
                _historyList.Clear();
                _historyList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
