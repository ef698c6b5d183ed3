using System;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A MOC landing detail response, as its views show and edit it.
    /// </summary>
    public class MOCLandingDetailResponseViewModel : BaseEntityWrapper<MOCLandingDetailResponse>
    {
        #region Constructors

        public MOCLandingDetailResponseViewModel(MOCLandingDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCLandingDetailResponse.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity?.ModId; }
            set
            {
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    RaisePropertyChanged(() => ModId);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLandingDetailResponse.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity?.StatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                }
            }
        }

        #endregion
    }
}
