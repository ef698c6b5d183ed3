using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="OnBoardMissingChecklistDetail"/> (an onboard crew member with a missing checklist) for the planning dashboard's overview lists.
    /// </summary>
    public class OnBoardMissingChecklistDetailViewModel : BaseEntityWrapper<OnBoardMissingChecklistDetail>
    {
        #region Constructors

        public OnBoardMissingChecklistDetailViewModel(OnBoardMissingChecklistDetail entity, INavigationContext context)
            : base(entity ?? new OnBoardMissingChecklistDetail(), context, false)
        {
        }

        #endregion
    }
}
