using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A maker information, as its views show and edit it.
    /// </summary>
    public class MakerInformationViewModel : BaseEntityWrapper<MakerInformation>
    {
        #region Constructors

        public MakerInformationViewModel(MakerInformation entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty maker information; the caller fills it in.
        /// </summary>
        public MakerInformationViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MakerInformation(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public MakerInformationViewModel()
        {
        }

        #endregion
    }
}
