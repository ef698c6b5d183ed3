/*
 * Numeric grid column with a Maximum value. Each time Maximum is set, the value is also stored as
 * a string in MaximumPropertyPath.
 */
using System.Globalization;
using EvraTo.Framework.Common.Module.Helper.Data.GridView;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    public class BudgetNumericDataColumnViewModel<TEntity> : NumericDataColumnViewModel<TEntity>
    {
        #region Constructor
        public BudgetNumericDataColumnViewModel(INavigationContext context)
            : base(context)
        {

        }
        #endregion Constructor

        #region Property
        private double _maximum;
        public double Maximum
        {
            get { return _maximum; }
            set
            {
                Set(() => Maximum, ref _maximum, value);
                // The string uses the current culture, so 1.5 becomes "1,5" under a comma-decimal
                // culture. It is rewritten on each set, even when Set finds no change.
                this.MaximumPropertyPath = value.ToString(CultureInfo.CurrentCulture);
            }
        }
        #endregion
    }
}
