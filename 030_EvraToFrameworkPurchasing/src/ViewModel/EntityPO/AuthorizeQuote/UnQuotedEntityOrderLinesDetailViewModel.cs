/*
 * Lists the lines of one supplier order that have no quote. Refresh reads SupplierOrderId from a
 * dictionary, builds a collection limited to unquoted lines, and refreshes it. Cleanup releases
 * the collection.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.AuthorizeQuote
{
    public class UnQuotedEntityOrderLinesDetailViewModel : BaseNavigationViewModel
    {
        private string _supplierOrderId;
        private EntSupOrderLineQuoteCollection _orderLines;
        public EntSupOrderLineQuoteCollection OrderLines { 
            get { return _orderLines; } 
            set { Set(() => OrderLines, ref _orderLines, value); } }
        public UnQuotedEntityOrderLinesDetailViewModel(): base("Unquoted Order Lines", "Unquoted Order Lines", null)
        {
        }
        protected override void Refresh(object parameter)
        {
            if(parameter is System.Collections.Generic.Dictionary<string, object> dictData)
            {
                // The key must exist and hold a string (or null), or the indexer or the cast
                // throws.
                _supplierOrderId = (string)dictData["SupplierOrderId"];
                // A blank id keeps any earlier collection, which is then refreshed again below.
                if(! string.IsNullOrWhiteSpace(_supplierOrderId) )
                {
                    OrderLines = new EntSupOrderLineQuoteCollection(NavigationContext, _supplierOrderId, OrderLineQuoteType.UnQuotedOrderLinesOnly, null);
                }
                if (OrderLines != null)
                {
                    OrderLines.Refresh();
                }
            }
        }
        public override void Cleanup()
        {
            if (OrderLines != null)
            {
                OrderLines.Cleanup();
                // Clearing through the property raises a change notice, so bound views let go of
                // the old collection.
                OrderLines = null;
            }
            base.Cleanup();
        }
    }
}
