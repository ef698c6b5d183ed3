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
            set { Set(() => PerYear, ref _perYear, value); }
        }

        private bool _isReadOnly;
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { Set(() => IsReadOnly, ref _isReadOnly, value); }
        }

        #endregion properties

        #region constructor

        public LubOilTotalViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        #endregion constructor
    }
}
