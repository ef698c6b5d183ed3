/*
 * Dialog view model with "Calculator" as both base-constructor strings and null as the third
 * argument.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Budget.ViewModel.Start
{
    public class CalculatorDialogViewModel : BaseNavigationViewModel
    {
        public CalculatorDialogViewModel() : base("Calculator", "Calculator", null)
        {
        }
    }
}
