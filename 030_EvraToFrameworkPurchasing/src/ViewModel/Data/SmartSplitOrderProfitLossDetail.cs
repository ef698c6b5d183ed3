/*
 * Holds one supplier's cost figures for a profit and loss view of a split order. Every figure is a
 * plain settable property that raises change notification, and nothing here derives one figure
 * from another.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class SmartSplitOrderProfitLossDetail : BaseViewModel
    {
        private string _supplierName;
        public string SupplierName
        {
            get { return _supplierName; }
            set { Set(() => SupplierName, ref _supplierName, value); }
        }

        private string _portName;
        public string PortName
        {
            get { return _portName; }
            set { Set(() => PortName, ref _portName, value); }
        }

        /// <summary>
        /// Nullable like the other cost figures, so a missing amount stays null here instead of
        /// becoming 0.
        /// </summary>
        private decimal? _subTotal;
        public decimal? SubTotal
        {
            get { return _subTotal; }
            set { Set(() => SubTotal, ref _subTotal, value); }
        }

        private decimal? _freightCost;
        public decimal? FreightCost
        {
            get { return _freightCost; }
            set { Set(() => FreightCost, ref _freightCost, value); }
        }

        /// <summary>
        /// Not calculated here from SubTotal, FreightCost or PackagingCost; it holds whatever value
        /// is assigned to it.
        /// </summary>
        private decimal? _totalCost;
        public decimal? TotalCost
        {
            get { return _totalCost; }
            set { Set(() => TotalCost, ref _totalCost, value); }
        }

        private decimal? _packagingCost;
        public decimal? PackagingCost
        {
            get { return _packagingCost; }
            set { Set(() => PackagingCost, ref _packagingCost, value); }
        }

        public SmartSplitOrderProfitLossDetail()
        {

        }
    }
}
