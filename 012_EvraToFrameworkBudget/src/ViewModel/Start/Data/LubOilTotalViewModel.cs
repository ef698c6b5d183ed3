using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    /// <summary>
    /// One row of the lube oil totals (main engine, auxiliary engine, oil analysis, delivery,
    /// other oils): its cost per day and per year; delivery and other oils are typed in.
    /// </summary>
    public class LubOilTotalViewModel : BaseViewModel
    {
        #region properties

        private string _name;
        public string Name
        {
            get { return _name; }
            set { Set(() => Name, ref _name, value); }
        }

        private decimal? _perDay;
        public decimal? PerDay
        {
            get { return _perDay; }
            set { Set(() => PerDay, ref _perDay, value); }
        }

        private decimal? _perYear;
        public decimal? PerYear
        {
            get { return _perYear; }
            set
            {
                if (Set(() => PerYear, ref _perYear, value))
                {
                    OnPerYearValueChange?.Invoke();
                    _parentRaiseCommandChanges?.Invoke();
                }
            }
        }

        private bool _isReadOnly;
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { Set(() => IsReadOnly, ref _isReadOnly, value); }
        }

        /// <summary>
        /// Called when the yearly cost changes, so the lube oil total follows it.
        /// </summary>
        public System.Action OnPerYearValueChange { get; set; }

        /// <summary>
        /// Tells the parent to re-check its commands when the yearly cost changes.
        /// </summary>
        public System.Action _parentRaiseCommandChanges;

        #endregion properties

        #region constructor

        public LubOilTotalViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        #endregion constructor
    }
}
