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

        private string _makerId;
        /// <summary>
        /// The maker's id.
        /// </summary>
        public string MakerId
        {
            get { return _makerId; }
            set { Set(() => MakerId, ref _makerId, value); }
        }

        private string _makerName;
        /// <summary>
        /// The maker's name.
        /// </summary>
        public string MakerName
        {
            get { return _makerName; }
            set { Set(() => MakerName, ref _makerName, value); }
        }
    }
}
