using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A send memo to entity suppliers request, as its views show and edit it.
    /// </summary>
    public class SendMemoToEntitySuppliersRequestViewModel : BaseEntityWrapper<SendMemoToEntitySuppliersRequest>
    {
        #region Constructors

        public SendMemoToEntitySuppliersRequestViewModel(SendMemoToEntitySuppliersRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public SendMemoToEntitySuppliersRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SendMemoToEntitySuppliersRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SendMemoToEntitySuppliersRequest.CategoryId"/>
        /// </summary>
        public string CategoryId
        {
            get { return Entity?.CategoryId; }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryId, value))
                {
                    Entity.CategoryId = value;
                    RaisePropertyChanged(() => CategoryId);
                }
            }
        }

        /// <summary>
        /// <see cref="SendMemoToEntitySuppliersRequest.Title"/>
        /// </summary>
        public string Title
        {
            get { return Entity?.Title; }
            set
            {
                if (Entity != null && !Equals(Entity.Title, value))
                {
                    Entity.Title = value;
                    RaisePropertyChanged(() => Title);
                }
            }
        }

        /// <summary>
        /// <see cref="SendMemoToEntitySuppliersRequest.Message"/>
        /// </summary>
        public string Message
        {
            get { return Entity?.Message; }
            set
            {
                if (Entity != null && !Equals(Entity.Message, value))
                {
                    Entity.Message = value;
                    RaisePropertyChanged(() => Message);
                }
            }
        }

        #endregion
    }
}
