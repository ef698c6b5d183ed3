using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="WagesAssumptionDetail"/> for the pages that list and show it.
    /// </summary>
    public class WagesAssumptionDetailViewModel : BaseEntityWrapper<WagesAssumptionDetail>
    {
        #region Constructors

        public WagesAssumptionDetailViewModel(WagesAssumptionDetail entity, INavigationContext context, bool isNew)
            : base(entity ?? new WagesAssumptionDetail(), context, isNew)
        {
        }

        public WagesAssumptionDetailViewModel()
            : base(new WagesAssumptionDetail(), null, false)
        {
        }

        #endregion
    }
}
