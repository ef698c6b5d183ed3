using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.DataServices.Shared.Contracts;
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

        /// <summary>
        /// <see cref="MakerInformation.MakerId"/>
        /// </summary>
        public string MakerId
        {
            get { return Entity?.MakerId; }
            set
            {
                if (Entity != null && !Equals(Entity.MakerId, value))
                {
                    Entity.MakerId = value;
                    RaisePropertyChanged(() => MakerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerInformation.MakerName"/>
        /// </summary>
        public string MakerName
        {
            get { return Entity?.MakerName; }
            set
            {
                if (Entity != null && !Equals(Entity.MakerName, value))
                {
                    Entity.MakerName = value;
                    RaisePropertyChanged(() => MakerName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Saves the maker with its suppliers, models and designers through the maintainer service.
        /// </summary>
        protected override Task<UpdateResponse<MakerInformation>> ExecuteSave(MakerInformation entity, CancellationToken token)
        {
            return VMService.DataService.MaintainerService.SaveMakerDetail(entity, true, token);
        }
    }
}
