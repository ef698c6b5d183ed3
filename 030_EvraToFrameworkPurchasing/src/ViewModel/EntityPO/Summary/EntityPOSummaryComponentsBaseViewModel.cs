/*
 * Loads the component list of one purchase order for display. Refresh stores the stage key first.
 * Only when both ids are non-blank and the stage is present and not Close does it ask the
 * purchasing data service for components; otherwise Items is set to null. IsVisible is computed
 * from the stored key and announced at the end of every Refresh.
 */
using System.Collections.Generic;
using System.Threading;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Threading.Tasks;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary
{
    public class EntityPOSummaryComponentsBaseViewModel : BaseViewModel
    {
        #region Fields
        string _eosId;

        List<EntityPurchaseOrderSummaryComponent> _items;
        #endregion Fields

        #region Properties

        public List<EntityPurchaseOrderSummaryComponent> Items
        {
            get { return _items; }
            set { this.Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// False for a null, empty or whitespace stage key, and for Close.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                return (!string.IsNullOrWhiteSpace(_eosId) &&
                    _eosId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Close));
            }
        }

        #endregion Properties

        #region Constructors
        public EntityPOSummaryComponentsBaseViewModel(INavigationContext context)
            : base(context)
        {
            // In design mode, Refresh runs with sample arguments; the task is not awaited.
            if (base.IsInDesignMode)
            {
                var t = this.Refresh("1001", "1111"
                                    , "DA"
                                    , CreateCurrentCancelationToken());
            }
        }
        #endregion Constructors

        #region Interface

        public async Task Refresh(string accountingCompanyId, string orderNumber, string eosId, CancellationToken token)
        {
            _eosId = eosId;
            // IsVisible is read after _eosId is assigned, so it reflects the new stage key.
            if (!string.IsNullOrWhiteSpace(accountingCompanyId)
                && !string.IsNullOrWhiteSpace(orderNumber)
                && IsVisible)
            {
                base.AddIsBusy();
                try
                {
                    var request = new GetEntityPOSummaryComponentsRequest
                    {
                        AccountingCompayId = accountingCompanyId,
                        OrderNumber = orderNumber
                    };

                    // On cancellation this assignment never happens, so Items keeps whatever it
                    // held before this refresh.
                    Items = await VMService.DataService.PurchasingDataserviceAPI.GetEntityPOSummaryComponents(request, token);
                }
                catch (OperationCanceledException)
                {
                    //No handling needed
                }
                finally
                {
                    base.RemoveIsBusy();
                }

            }
            else
            {
                Items = null;
            }

            RaisePropertyChanged(() => IsVisible);
        }

        #endregion Interface

        #region Clean up

        public override void Cleanup()
        {
            // Empties the list and drops the reference before base cleanup.
            if (_items != null)
            {
                _items.Clear();
                _items = null;
            }

            base.Cleanup();
        }

        #endregion Cleanup

    }
}
