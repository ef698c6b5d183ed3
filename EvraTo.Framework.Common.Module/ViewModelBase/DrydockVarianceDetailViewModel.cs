using System;
using EvraTo.Contracts.Custom.Drydock;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A drydock variance detail, as its views show and edit it.
    /// </summary>
    public class DrydockVarianceDetailViewModel : BaseEntityWrapper<DrydockVarianceDetail>
    {
        #region Constructors

        public DrydockVarianceDetailViewModel(DrydockVarianceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public DrydockVarianceDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DrydockVarianceDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrydockVarianceDetail.VdiId"/>
        /// </summary>
        public string VdiId
        {
            get { return Entity?.VdiId; }
            set
            {
                if (Entity != null && !Equals(Entity.VdiId, value))
                {
                    Entity.VdiId = value;
                    RaisePropertyChanged(() => VdiId);
                }
            }
        }

        /// <summary>
        /// <see cref="DrydockVarianceDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                }
            }
        }

        #endregion
    }
}
