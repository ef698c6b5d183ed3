using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity user detail response, as its views show and edit it.
    /// </summary>
    public class EntityUserDetailResponseViewModel : BaseEntityWrapper<EntityUserDetailResponse>
    {
        #region Constructors

        public EntityUserDetailResponseViewModel()
        {
        }

        public EntityUserDetailResponseViewModel(EntityUserDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityUserDetailResponse.UserId"/>
        /// </summary>
        public string UserId
        {
            get { return Entity?.UserId; }
            set
            {
                if (Entity != null && !Equals(Entity.UserId, value))
                {
                    Entity.UserId = value;
                    RaisePropertyChanged(() => UserId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
