/*
 * Represents one supplier's quote for a single order line, with quantity, unit price, percentage
 * discount and a derived discounted SubTotal for binding. The quantity is copied from the order
 * line in the constructor, and copied again whenever that line raises QtyChanged. Each quantity
 * change also notifies SubTotal and SubTotalKPI. Cleanup detaches the QtyChanged handler and then
 * cleans up the held order line as well.
 */
using System;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class SupplierQuoteLineViewModel : BaseViewModel, IDragData
    {
        private bool _isLowestPrice;

        private OrderLineViewModel _orderLine;

        private Int32? _quantity;

        private Decimal _unitPrice;

        private Decimal _discount;

        private KPI _subTotalKPI;

        /// <summary>
        /// SupplierQuoteViewModel.ExWorks takes the largest of these values across its lines.
        /// </summary>
        private int _exWorks;

        private bool _hasQuoted;

        private PortEntity _supplierQuotePort;

        #region Properties

        public Boolean IsLowestPrice
        {
            get
            {
                return _isLowestPrice;
            }
            set
            {
                Set(() => IsLowestPrice, ref _isLowestPrice, value);
            }
        }

        public OrderLineViewModel OrderLine
        {
            get
            {
                return _orderLine;
            }
            set
            {
                Set(() => OrderLine, ref _orderLine, value);
            }
        }

        public Int32? Quantity
        {
            get
            {
                return _quantity;
            }
            set
            {
                // SubTotalKPI is raised only on quantity changes; changes to price or discount
                // notify SubTotal from their own setters.
                if (Set(() => Quantity, ref _quantity, value))
                {
                    RaisePropertyChanged(() => SubTotal);
                    RaisePropertyChanged(() => SubTotalKPI);
                }
            }
        }

        public Decimal UnitPrice
        {
            get
            {
                return _unitPrice;
            }
            set
            {
                if (Set(() => UnitPrice, ref _unitPrice, value))
                {
                    RaisePropertyChanged(() => SubTotal);
                }
            }
        }

        public Decimal Discount
        {
            get
            {
                return _discount;
            }
            set
            {
                if (Set(() => Discount, ref _discount, value))
                {
                    RaisePropertyChanged(() => SubTotal);
                }
            }
        }

        public Decimal SubTotal
        {
            get
            {
                // Discount is a percentage. For example, Quantity 4, UnitPrice 25 and Discount 10
                // give 100 - 100 * 10 / 100 = 90. Quantity is nullable, so the arithmetic is
                // lifted to decimal?. A null Quantity makes the whole difference null, and ??
                // (which has the lowest precedence) turns that into 0.
                return (Quantity * UnitPrice) - ((Quantity * UnitPrice) * Discount / 100m) ?? 0;
            }
        }

        /// <summary>
        /// Assigned from outside rather than derived here. The Quantity setter still raises a
        /// change for it.
        /// </summary>
        public KPI SubTotalKPI
        {
            get
            {
                return _subTotalKPI;
            }
            set
            {
                Set(() => SubTotalKPI, ref _subTotalKPI, value);
            }
        }

        public Int32 ExWorks
        {
            get
            {
                return _exWorks;
            }
            set
            {
                Set(() => ExWorks, ref _exWorks, value);
            }
        }

        public Boolean HasQuoted
        {
            get
            {
                return _hasQuoted;
            }
            set
            {
                Set(() => HasQuoted, ref _hasQuoted, value);
            }
        }

        public PortEntity SupplierQuotePort
        {
            get
            {
                return _supplierQuotePort;
            }
            set
            {
                Set(() => SupplierQuotePort, ref _supplierQuotePort, value);
            }
        }

        public String DragTitle
        {
            // Part of IDragData. Without an order line the title falls back to the literal shown.
            get { return OrderLine != null ? OrderLine.OrderLine : ""; }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// orderLine must not be null, because its Qty is read and its QtyChanged event is
        /// subscribed. The field is assigned directly, so no OrderLine notification fires. Quantity
        /// goes through its setter, so SubTotal and SubTotalKPI are raised at construction.
        /// </summary>
        public SupplierQuoteLineViewModel(OrderLineViewModel orderLine)
        {
            this._orderLine = orderLine;
            Quantity = orderLine.Qty;
            orderLine.QtyChanged += OrderLineOnQuantityChanged;
        }

        private void OrderLineOnQuantityChanged(object sender, EventArgs eventArgs)
        {
            // Reads Qty from the held _orderLine rather than from sender.
            Quantity = _orderLine.Qty;
        }

        #endregion

        public override void Cleanup()
        {
            base.Cleanup();
            // The handler is removed before the order line is cleaned up, so the line's event no
            // longer refers to this object. The field is then nulled, so a repeated Cleanup skips
            // this block.
            if (_orderLine != null)
            {
                _orderLine.QtyChanged -= OrderLineOnQuantityChanged;
                _orderLine.Cleanup();
                _orderLine = null;
            }
            if (SupplierQuotePort != null)
            {
                // Cleared through the property, which raises a change notification.
                SupplierQuotePort = null;
            }
        }
    }
}
