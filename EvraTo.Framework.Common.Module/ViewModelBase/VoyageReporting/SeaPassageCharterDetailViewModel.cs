using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// A sea passage charter detail, as its views show and edit it.
    /// </summary>
    public class SeaPassageCharterDetailViewModel : BaseEntityWrapper<SeaPassageCharterDetail>
    {
        #region Constructors

        public SeaPassageCharterDetailViewModel(SeaPassageCharterDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
