/*
 * Shows a read-only audit log of data corrections. RefreshAsync accepts only a
 * GetDataCorrectionHistoryRequest and passes it to the vessel core API. Each returned record is
 * wrapped in a view model bound to this dialog's navigation context and published through
 * AuditLogList. A null or empty result leaves the list as it was.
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
    public class DataCorrectionAuditLogDialogViewModel : BaseNavigationViewModel
    {
        #region Properties
        /// <summary>
        /// Stays null until a non-empty history is loaded, and is cleared and released in Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<GetDataCorrectionHistoryResponseViewModel> _auditLogList;
        public SpecialisedObservableCollection<GetDataCorrectionHistoryResponseViewModel> AuditLogList
        {
            get { return _auditLogList; }
            set
            {
                Set(() => AuditLogList, ref _auditLogList, value);
            }
        }
        #endregion

        #region Constructor
        public DataCorrectionAuditLogDialogViewModel() : base("Data Correction Audit Log", "Data Correction Audit Log")
        {

        }
        #endregion

        #region Method
        public override async Task RefreshAsync(object parameter)
        {
            // Other parameter types are ignored, so the dialog simply shows no entries.
            if(parameter != null && parameter is GetDataCorrectionHistoryRequest)
            { 
                await GetDataCorrectionHistory(parameter as GetDataCorrectionHistoryRequest);
            }
        }

        private async Task GetDataCorrectionHistory(GetDataCorrectionHistoryRequest request)
        {
            if(request != null)
            { 
                List<GetDataCorrectionHistoryResponse> auditLogList = null;
                // The token is read before the busy indicator is raised and is passed to the API
                // so closing the dialog can cancel the call.
                var token = GetCurrentCancellationToken();

                AddIsBusy();
                // Cancellation is swallowed and leaves auditLogList null. The finally block always
                // lowers the busy indicator raised above.
                try
                {
                    auditLogList = await VMService.DataService.VesselServiceCoreAPI.GetDataCorrectionHistory(request, token);

                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null or empty result keeps the current AuditLogList instead of replacing it
                // with an empty collection.
                if (auditLogList != null && auditLogList.Any())
                {
                    AuditLogList = new SpecialisedObservableCollection<GetDataCorrectionHistoryResponseViewModel>(auditLogList.Select(x => new GetDataCorrectionHistoryResponseViewModel(x, NavigationContext)));
                }
            }
        }

        public override void Cleanup()
        {
            // Empties the collection before dropping the reference, so any bound view sees it
            // cleared.
            if (_auditLogList != null)
            {
                _auditLogList.Clear();
                _auditLogList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
