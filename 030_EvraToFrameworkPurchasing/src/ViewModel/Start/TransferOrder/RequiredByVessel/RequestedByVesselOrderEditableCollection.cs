/*
 * Holds the editable purchase order line rows returned by a lookup on OrdDetailsByCmpIdRequest.
 * RefreshItems replaces the current cancellation token, awaits getPurchOrdDetailsByCmpId, appends
 * a row view model for each returned line, and then calls OnRefreshComplete. Each row receives the
 * RaiseCommandChanges callback, so the owner can re-query its commands when a row changes.
 * ValidateItem defers to the row's own Validate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.RequiredByVessel
{
    public class RequestedByVesselOrderEditableCollection : BaseEditableCollection<PoOrdlineDetailsViewModel>
    {
        PurchOrdDetailsByCmpIdRequest _ordDetailsByCmpIdRequest;
        public PurchOrdDetailsByCmpIdRequest OrdDetailsByCmpIdRequest
        {
            get => _ordDetailsByCmpIdRequest;
            set => Set(() => OrdDetailsByCmpIdRequest, ref _ordDetailsByCmpIdRequest, value);
        }
        public Action OnRefreshComplete;
        public Action RaiseCommandChanges;
        public RequestedByVesselOrderEditableCollection(INavigationContext navigationContext) : base(navigationContext)
        {

        }

        public RequestedByVesselOrderEditableCollection(INavigationContext navigationContext, Action onRefresh, Action raisecommandchanges) : base(navigationContext)
        {
            OnRefreshComplete = onRefresh;
            RaiseCommandChanges = raisecommandchanges;
        }
        /// <summary>
        /// The service call uses the token made by CreateCurrentCancelationToken rather than the
        /// token parameter.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            // On cancellation the assignment never happens, so the list stays empty and no rows
            // are added.
            List<PoOrdlineDetails> response = new List<PoOrdlineDetails>();

            ReleaseCurrentCancelationToken();
            var tokens = CreateCurrentCancelationToken();

            AddIsBusy();

            try
            {
                response = await VMService.DataService.PurchaseOrderAPI.getPurchOrdDetailsByCmpId(OrdDetailsByCmpIdRequest, tokens);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // AddRange appends to whatever rows the collection already holds.
            if (response != null && response.Any())
                AddRange(response.Select(x => new PoOrdlineDetailsViewModel(x, RaiseCommandChanges, NavigationContext)).ToList());

            // OnRefreshComplete runs even when the call was cancelled or returned nothing.
            if (OnRefreshComplete != null)
            {
                OnRefreshComplete();
            }
        }

        protected override bool ValidateItem(PoOrdlineDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            // A null item counts as invalid; otherwise the row's own validation decides the
            // result.
            if (item != null)
                return item.Validate();
            return false;
        }

        public override void Cleanup()
        {
            // Clearing the callbacks and the request stops rows and later refreshes from reaching
            // the owner after cleanup.
            if (OnRefreshComplete != null)
            {
                OnRefreshComplete = null;
            }

            if (RaiseCommandChanges != null)
            {
                RaiseCommandChanges = null;
            }

            if (OrdDetailsByCmpIdRequest != null)
            {
                OrdDetailsByCmpIdRequest = null;
            }

            base.Cleanup();
        }
    }
}
