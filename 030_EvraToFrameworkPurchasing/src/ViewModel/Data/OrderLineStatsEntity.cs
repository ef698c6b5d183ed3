/*
 * Holds one bindable statistic row for order lines: a KPI colour, an optional count, the enum
 * value the row stands for, and a flag marking the last row. Each setter goes through the base Set
 * helper. The parameterless constructor uses the design navigation context, so a row can be
 * created without a real navigation context.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class OrderLineStatsEntity : BaseViewModel
    {
        private KPI _foregroundColor;
        public KPI ForegroundColor
        {
            get { return _foregroundColor; }
            set { Set(() => ForegroundColor, ref _foregroundColor, value); }
        }

        private int? _ordersCount;
        /// <summary>
        /// This count is nullable, so a row can have no count at all, which is different from a
        /// count of zero.
        /// </summary>
        public int? OrdersCount
        {
            get { return _ordersCount; }
            set { Set(() => OrdersCount, ref _ordersCount, value); }
        }

        private System.Enum _statistics;
        /// <summary>
        /// The property is typed as System.Enum, so a value of any enum type can be stored.
        /// </summary>
        public System.Enum Statistics
        {
            get { return _statistics; }
            set { Set(() => Statistics, ref _statistics, value); }
        }

        private bool _isLastItem;
        /// <summary>
        /// Set by whoever builds the list of rows; nothing in this class computes it.
        /// </summary>
        public bool IsLastItem
        {
            get { return _isLastItem; }
            set { Set(() => IsLastItem, ref _isLastItem, value); }
        }

        public OrderLineStatsEntity() : base(NavigationContext.DesignContext())
        {
        }
    }
}
