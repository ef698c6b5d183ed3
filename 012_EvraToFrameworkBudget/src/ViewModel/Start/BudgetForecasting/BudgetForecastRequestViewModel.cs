/*
 * Defines a budget forecast request view model that adds no state or behaviour of its own. Its
 * constructors and Cleanup only call through to BaseViewModel.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetForecasting
{
    public class BudgetForecastRequestViewModel : BaseViewModel
    {
        public BudgetForecastRequestViewModel(INavigationContext context) : base(context)
        {

        }

        public BudgetForecastRequestViewModel()
        {

        }

        #region Public Methods

        public override void Cleanup()
        {
            base.Cleanup();
        }
        #endregion
    }
}
