using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity requisition order line detail, as its views show and edit it.
    /// </summary>
    public class EntityRequisitionOrderLineDetailViewModel : BaseEntityWrapper<EntityRequisitionOrderLineDetail>
    {
        #region Constructors

        public EntityRequisitionOrderLineDetailViewModel()
        {
        }

        public EntityRequisitionOrderLineDetailViewModel(EntityRequisitionOrderLineDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A requisition line of the accounting company: component is the equipment the part is
        /// ordered for; isMapComponentsEnabled lets the user map the part to other components.
        /// </summary>
        public EntityRequisitionOrderLineDetailViewModel(EntityRequisitionOrderLineDetail entity, INavigationContext navigationContext, EntityOrderLineEquipmentDetailViewModel component, string accountingCompanyId, bool isMapComponentsEnabled)
            : base(entity, navigationContext, false, true, true)
        {
            OrderLineComponent = component;
            AccountingCompanyId = accountingCompanyId;
            IsMapComponentsEnabled = isMapComponentsEnabled;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityRequisitionOrderLineDetail.EolId"/>
        /// </summary>
        public string EolId
        {
            get { return Entity?.EolId; }
            set
            {
                if (Entity != null && !Equals(Entity.EolId, value))
                {
                    Entity.EolId = value;
                    RaisePropertyChanged(() => EolId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityRequisitionOrderLineDetail.ReqestedQuantity"/>
        /// </summary>
        public Nullable<int> ReqestedQuantity
        {
            get { return Entity != null ? Entity.ReqestedQuantity : default(Nullable<int>); }
            set
            {
                if (Entity != null && !Equals(Entity.ReqestedQuantity, value))
                {
                    Entity.ReqestedQuantity = value;
                    RaisePropertyChanged(() => ReqestedQuantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityRequisitionOrderLineDetail.UnitCost"/>
        /// </summary>
        public Nullable<decimal> UnitCost
        {
            get { return Entity != null ? Entity.UnitCost : default(Nullable<decimal>); }
            set
            {
                if (Entity != null && !Equals(Entity.UnitCost, value))
                {
                    Entity.UnitCost = value;
                    RaisePropertyChanged(() => UnitCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityRequisitionOrderLineDetail.AccId"/>
        /// </summary>
        public string AccId
        {
            get { return Entity?.AccId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    RaisePropertyChanged(() => AccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityRequisitionOrderLineDetail.AuxiliaryDetail"/>
        /// </summary>
        public AuxiliaryDetail AuxiliaryDetail
        {
            get { return Entity != null ? Entity.AuxiliaryDetail : default(AuxiliaryDetail); }
            set
            {
                if (Entity != null && !Equals(Entity.AuxiliaryDetail, value))
                {
                    Entity.AuxiliaryDetail = value;
                    RaisePropertyChanged(() => AuxiliaryDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityRequisitionOrderLineDetail.EpiId"/>
        /// </summary>
        public string EpiId
        {
            get { return Entity != null ? Entity.EpiId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EpiId, value))
                {
                    Entity.EpiId = value;
                    RaisePropertyChanged(() => EpiId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityRequisitionOrderLineDetail.EquipmentDetail"/>
        /// </summary>
        public EntityOrderLineEquipmentDetail EquipmentDetail
        {
            get { return Entity != null ? Entity.EquipmentDetail : default(EntityOrderLineEquipmentDetail); }
            set
            {
                if (Entity != null && !Equals(Entity.EquipmentDetail, value))
                {
                    Entity.EquipmentDetail = value;
                    RaisePropertyChanged(() => EquipmentDetail);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        private EntityOrderLineEquipmentDetailViewModel _orderLineComponent;

        public EntityOrderLineEquipmentDetailViewModel OrderLineComponent
        {
            get { return _orderLineComponent; }
            set { Set(() => OrderLineComponent, ref _orderLineComponent, value); }
        }

        private string _eciId;

        public string EciId
        {
            get { return _eciId; }
            set { Set(() => EciId, ref _eciId, value); }
        }

        /// <summary>
        /// The accounting company the line is ordered for.
        /// </summary>
        public string AccountingCompanyId { get; private set; }

        /// <summary>
        /// True when the user may map the part to other components.
        /// </summary>
        public bool IsMapComponentsEnabled { get; private set; }
    }
}
