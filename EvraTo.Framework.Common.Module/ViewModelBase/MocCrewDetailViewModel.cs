using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="MocCrewDetail"/> for the pages that list and show it.
    /// </summary>
    public class MocCrewDetailViewModel : BaseEntityWrapper<MocCrewDetail>
    {
        #region Constructors

        public MocCrewDetailViewModel(MocCrewDetail entity, INavigationContext context)
            : base(entity ?? new MocCrewDetail(), context, false)
        {
        }

        public MocCrewDetailViewModel()
            : base(new MocCrewDetail(), null, false)
        {
        }

        #endregion
    }
}
