/*
 * Internal subclass of TechnicalCostDetailViewModel that adds nothing of its own: the constructor
 * passes the navigation context up, and Cleanup only calls the base cleanup.
 */
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Budget.ViewModel.Start
{
    internal class TechnicalCostDetailWrapperViewModel : TechnicalCostDetailViewModel
    {
        #region Constructors

        public TechnicalCostDetailWrapperViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            base.Cleanup();
        }

        #endregion

    }
}
