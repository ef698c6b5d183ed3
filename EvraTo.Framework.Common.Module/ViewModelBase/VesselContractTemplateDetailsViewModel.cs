using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel contract template details, as its views show and edit it.
    /// </summary>
    public class VesselContractTemplateDetailsViewModel : BaseEntityWrapper<VesselContractTemplateDetails>
    {
        #region Constructors

        public VesselContractTemplateDetailsViewModel(VesselContractTemplateDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselContractTemplateDetails.TmpId"/>
        /// </summary>
        public string TmpId
        {
            get { return Entity?.TmpId; }
            set
            {
                if (Entity != null && !Equals(Entity.TmpId, value))
                {
                    Entity.TmpId = value;
                    RaisePropertyChanged(() => TmpId);
                }
            }
        }

        #endregion
    }
}
