/*
 * Shows the order lines of one supplier order that were not quoted. Refresh reads the supplier
 * order id from a parameter dictionary, builds a NotQuoted order-line collection for it and
 * refreshes that collection. In design mode the constructor fills two sample lines instead, so the
 * view has something to display.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.AuthorizeQuote
{
    public class UnQuotedOrderLinesDetailViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Taken from the "SupplierOrderId" parameter. It selects which supplier order's lines are
        /// loaded.
        /// </summary>
        private string _supplierOrderId;

        private SupplierOrderLineQuoteCollection _orderLines;
        public SupplierOrderLineQuoteCollection OrderLines
        {
            get
            {
                return this._orderLines;
            }

            set
            {
                this.Set(() => this.OrderLines, ref this._orderLines, value);
            }
        }

        /// <summary>
        /// The sample lines are added only in design mode. At runtime OrderLines stays null until
        /// Refresh.
        /// </summary>
        public UnQuotedOrderLinesDetailViewModel() : base("Non Quoted Order Lines", "Non Quoted Order Lines")
        {
            if (this.IsInDesignMode)
            {
                this.OrderLines = new SupplierOrderLineQuoteCollection(this.NavigationContext, "", OrderLineQuoteType.NotQuoted);
                this.OrderLines.Add(
                    new BaseScrollItem<SupplierOrderLineQuoteDetailViewModel>()
                    {
                        Entity = new SupplierOrderLineQuoteDetailViewModel(
                                    new SupplierOrderLineQuoteDetail()
                                    {
                                        PartName = "Spanner",
                                        MakersReference = "368 788 338",
                                        QuantityEnquired = 10,
                                        ItemNo = 2
                                    }, this.NavigationContext)
                    });

                this.OrderLines.Add(
                    new BaseScrollItem<SupplierOrderLineQuoteDetailViewModel>()
                    {
                        Entity = new SupplierOrderLineQuoteDetailViewModel(
                                    new SupplierOrderLineQuoteDetail()
                                    {
                                        PartName = "Bolt",
                                        MakersReference = "567 123 863",
                                        QuantityEnquired = 12,
                                        ItemNo = 5
                                    }, this.NavigationContext)
                    });
            }
        }

        /// <summary>
        /// Parameters that are not a dictionary are ignored, and the current lines stay as they
        /// are.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            System.Collections.Generic.Dictionary<string, object> paramsDict = parameter as System.Collections.Generic.Dictionary<string, object>;
            
            if (paramsDict != null)
            {
                // A missing key throws KeyNotFoundException. A non-string value fails the cast.
                this._supplierOrderId = (string)paramsDict["SupplierOrderId"];

                // A blank id keeps any previously built collection, which is then refreshed again
                // below.
                if (!string.IsNullOrWhiteSpace(this._supplierOrderId))
                {
                    this.OrderLines = new SupplierOrderLineQuoteCollection(this.NavigationContext, this._supplierOrderId, OrderLineQuoteType.NotQuoted);
                }

                // The collection is refreshed only when one exists, which covers the case of a
                // blank id on the first call.
                if (this.OrderLines != null)
                {
                    this.OrderLines.Refresh();
                }
            }
        }

        /// <summary>
        /// The collection is cleaned up and dropped before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (this.OrderLines != null)
            {
                this.OrderLines.Cleanup();
                this.OrderLines = null;
            }
            base.Cleanup();
        }

    }
}
