/*
 * Shows the notes of one supplier order together with its quoted order lines. The supplier order
 * id arrives as the navigation parameter. RefreshAsync builds a new line collection for that id,
 * replaces the cancellation token, and fetches the notes through the purchasing data service. It
 * wraps any result in an EntitySupplierOrderDetailViewModel and then asks the line collection to
 * refresh. Cleanup releases both children before the base cleanup.
 */
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Threading.Tasks;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Supplier
{
    public class EntitySupplierNotesDetailViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        /// <summary>
        /// Holds the id from the most recent RefreshAsync. It becomes null when the parameter is
        /// not a string.
        /// </summary>
        private string _supplierOrderId;
        private EntitySupplierOrderDetailViewModel _supplierNotes;
        private EntitySupplierOrderLineQuoteCollection _orderLines;
        #endregion

        #region Public Properties
        public EntitySupplierOrderDetailViewModel SupplierNotes
        {
            get
            {
                return _supplierNotes;
            }
            set
            {
                Set(() => SupplierNotes, ref _supplierNotes, value);
            }
        }
        public EntitySupplierOrderLineQuoteCollection OrderLines
        {
            get
            {
                return _orderLines;
            }
            set
            {
                Set(() => OrderLines, ref _orderLines, value);
            }
        }

        #endregion

        #region Constuctor
        /// <summary>
        /// In design mode, fixed sample notes are filled in so the view has data to show without a
        /// data service.
        /// </summary>
        public EntitySupplierNotesDetailViewModel()
            : base("Supplier Notes", "Supplier Notes")
        {
            if (IsInDesignMode)
            {
                SupplierNotes = new EntitySupplierOrderDetailViewModel
                {
                    SupplierCompanyName = "ABC",
                    SupplierOrderCurrency = "USD",
                    SupplierNotes = "Test note for design data",
                };
            }
        }
        #endregion

        #region Overriden Methods
        public override async Task RefreshAsync(object parameter)
        {
            // A null parameter does nothing.
            if (parameter != null)
            {
                // A non-string parameter yields null here. That skips the load but still reaches
                // the OrderLines refresh below, which then acts on the collection from an earlier
                // call, if any.
                this._supplierOrderId = parameter as string;
                if(!string.IsNullOrWhiteSpace(_supplierOrderId))
                {
                    // The collection is built from the navigation context and the supplier order
                    // id. A new collection replaces the old one on each valid refresh.
                    OrderLines = new EntitySupplierOrderLineQuoteCollection(NavigationContext, _supplierOrderId);

                    // The token created here is the one passed to the notes fetch, so each refresh
                    // uses a token of its own.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();


                    EvraTo.Contracts.Custom.EntityPurchasing.EntitySupplierOrderDetail supplierOrder = null;

                    AddIsBusy();
                    try
                    {
                        supplierOrder = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierNotesDetail(this._supplierOrderId,token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    // RemoveIsBusy is in a finally, so the busy count is lowered on any outcome.
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // A cancelled or empty fetch leaves SupplierNotes holding the notes from any
                    // earlier refresh.
                    if (supplierOrder != null)
                    {
                        SupplierNotes = new EntitySupplierOrderDetailViewModel(supplierOrder, NavigationContext);
                    }

                }
                // The order lines are refreshed only after the notes fetch has finished. The null
                // check covers a first call that had no valid id.
                OrderLines?.Refresh();
            }

        }

        public override void Cleanup()
        {

            // Both children are cleaned up and their fields nulled before base.Cleanup. Cleanup
            // has no effect on a child that was never created.
            if (_supplierNotes != null)
            {
                _supplierNotes.Cleanup();
                _supplierNotes = null;

            }

            if (_orderLines != null)
            {
                _orderLines.Cleanup();
                _orderLines = null;
            }
            base.Cleanup();
        }
        #endregion
    }

}
