using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A create entity requisition detail, as its views show and edit it.
    /// </summary>
    public class CreateEntityRequisitionDetailViewModel : BaseEntityWrapper<CreateEntityRequisitionDetail>
    {
        #region Constructors

        public CreateEntityRequisitionDetailViewModel(CreateEntityRequisitionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CreateEntityRequisitionDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CreateEntityRequisitionDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public CreateEntityRequisitionDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.ExpectedDeliveryDate"/>
        /// </summary>
        public DateTime? ExpectedDeliveryDate
        {
            get { return Entity?.ExpectedDeliveryDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ExpectedDeliveryDate, value))
                {
                    Entity.ExpectedDeliveryDate = value;
                    RaisePropertyChanged(() => ExpectedDeliveryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.DepId"/>
        /// </summary>
        public string DepId
        {
            get { return Entity?.DepId; }
            set
            {
                if (Entity != null && !Equals(Entity.DepId, value))
                {
                    Entity.DepId = value;
                    RaisePropertyChanged(() => DepId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
