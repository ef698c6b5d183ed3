/*
 * Holds the display values for one status entry in the statistics of a receivable order line: a
 * colour indicator, a count, the status id and description, and a flag for the last entry. Each
 * property is bindable and is set through Set. The only constructor shown uses the design context.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses
{
    /// <summary>
    /// Class that represents stats of the receivable order line
    /// </summary>
    public class EntityOrderLineStatsViewModel : BaseViewModel
    {
        #region Fields

        private KPI _foregroundColor;
        /// <summary>
        /// Nullable, so a missing count can be told apart from a count of zero.
        /// </summary>
        private int? _ordersCount;
        private string _statusId;
        private string _statusDescription;
        /// <summary>
        /// Lets a view treat the final entry of a list differently from the rest.
        /// </summary>
        private bool _isLastItem;
        #endregion Fields

        #region Properties

        #region ForegroundColor

        public KPI ForegroundColor
        {
            get { return _foregroundColor; }
            set { Set(() => ForegroundColor, ref _foregroundColor, value); }
        }

        #endregion ForegroundColor

        #region OrdersCount

        public int? OrdersCount
        {
            get { return _ordersCount; }
            set { Set(() => OrdersCount, ref _ordersCount, value); }
        }

        #endregion OrdersCount

        #region StatusId

        public string StatusId
        {
            get { return _statusId; }
            set { Set(() => StatusId, ref _statusId, value); }
        }


        #endregion StatusId

        #region StatusDescription

        public string StatusDescription
        {
            get
            {
                return _statusDescription;
            }
            set
            {
                Set(() => StatusDescription, ref _statusDescription, value);
            }
        }

        #endregion

        #region IsLastItem

        public bool IsLastItem
        {
            get
            {
                return _isLastItem;
            }
            set
            {
                Set(() => IsLastItem, ref _isLastItem, value);
            }
        }
        #endregion IsLastItem

        #endregion Properties

        #region EntityOrderLineStatsViewModel

        /// <summary>
        /// Constructor for design mode
        /// </summary>
        public EntityOrderLineStatsViewModel() : base(global::EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        #endregion EntityOrderLineStatsViewModel
    }
}
