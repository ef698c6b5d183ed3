using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="OperatingChartAccountDetails"/> for the pages that list and show it.
    /// </summary>
    public class OperatingChartAccountDetailsViewModel : BaseEntityWrapper<OperatingChartAccountDetails>
    {
        #region Constructors

        public OperatingChartAccountDetailsViewModel(OperatingChartAccountDetails entity, INavigationContext context)
            : base(entity ?? new OperatingChartAccountDetails(), context, false)
        {
        }

        public OperatingChartAccountDetailsViewModel()
            : base(new OperatingChartAccountDetails(), null, false)
        {
        }

        #endregion
    }
}
