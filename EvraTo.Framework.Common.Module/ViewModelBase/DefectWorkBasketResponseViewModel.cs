using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A defect in the defect work basket.
    /// </summary>
    public class DefectWorkBasketResponseViewModel : BaseEntityWrapper<DefectWorkBasketResponse>
    {
        #region Constructors

        public DefectWorkBasketResponseViewModel(DefectWorkBasketResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DefectWorkBasketResponse.DwoId"/>
        /// </summary>
        public string DwoId
        {
            get { return Entity?.DwoId; }
            set
            {
                if (Entity != null && !Equals(Entity.DwoId, value))
                {
                    Entity.DwoId = value;
                    RaisePropertyChanged(() => DwoId);
                }
            }
        }

        /// <summary>
        /// <see cref="DefectWorkBasketResponse.DefectName"/>
        /// </summary>
        public string DefectName
        {
            get { return Entity?.DefectName; }
            set
            {
                if (Entity != null && !Equals(Entity.DefectName, value))
                {
                    Entity.DefectName = value;
                    RaisePropertyChanged(() => DefectName);
                }
            }
        }

        #endregion
    }
}
