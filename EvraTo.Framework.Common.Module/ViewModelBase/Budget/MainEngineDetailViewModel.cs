using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Budget
{
    /// <summary>
    /// Wraps <see cref="MainEngineDetail"/> for the pages that list and show it.
    /// </summary>
    public class MainEngineDetailViewModel : BaseEntityWrapper<MainEngineDetail>
    {
        #region Constructors

        public MainEngineDetailViewModel(MainEngineDetail entity, INavigationContext context)
            : base(entity ?? new MainEngineDetail(), context, false)
        {
        }

        public MainEngineDetailViewModel()
            : base(new MainEngineDetail(), null, false)
        {
        }

        #endregion
    }
}
