/*
 * Carries the context that the transfer tabs receive in Refresh: the accounting company whose
 * orders are moved, the vessel filter, and the ids of active companies that fill each tab's
 * company list. Every property raises change notification through Set.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferManagementOrders
{
    public class ManagementTransferParameterViewModel : BaseViewModel
    {
        private string _accountingCompanyId;
        private string _vesselId;
        private List<string> _activeCoyIds;

        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
        }

        public string VesselId
        {
            get => _vesselId;
            set => Set(() => VesselId, ref _vesselId, value);
        }

        public List<string> ActiveCoyIds
        {
            get => _activeCoyIds;
            set => Set(() => ActiveCoyIds, ref _activeCoyIds, value);
        }

        public override void Cleanup()
        {
            if (_activeCoyIds != null)
            {
                // Clear empties the list instance itself, so any other holder of the same List
                // also sees it empty, not just this object.
                _activeCoyIds.Clear();
                _activeCoyIds = null;
            }

            base.Cleanup();
        }
    }
}
