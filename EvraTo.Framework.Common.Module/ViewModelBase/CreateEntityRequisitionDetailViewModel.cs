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

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.AccId"/>
        /// </summary>
        public string AccId
        {
            get { return Entity != null ? Entity.AccId : default(string); }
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
        /// <see cref="CreateEntityRequisitionDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.OrderLines"/>
        /// </summary>
        public List<EntityRequisitionOrderLineDetail> OrderLines
        {
            get { return Entity != null ? Entity.OrderLines : default(List<EntityRequisitionOrderLineDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderLines, value))
                {
                    Entity.OrderLines = value;
                    RaisePropertyChanged(() => OrderLines);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.OrderNotes"/>
        /// </summary>
        public string OrderNotes
        {
            get { return Entity != null ? Entity.OrderNotes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNotes, value))
                {
                    Entity.OrderNotes = value;
                    RaisePropertyChanged(() => OrderNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.PatIdOrderType"/>
        /// </summary>
        public string PatIdOrderType
        {
            get { return Entity != null ? Entity.PatIdOrderType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PatIdOrderType, value))
                {
                    Entity.PatIdOrderType = value;
                    RaisePropertyChanged(() => PatIdOrderType);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isFromInventory;
        /// <summary>
        /// True when the requisition's items are taken from inventory.
        /// </summary>
        public bool IsFromInventory
        {
            get { return _isFromInventory; }
            set { Set(() => IsFromInventory, ref _isFromInventory, value); }
        }
        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity?.OrderNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.SopId"/>
        /// </summary>
        public string SopId
        {
            get { return Entity?.SopId; }
            set
            {
                if (Entity != null && !Equals(Entity.SopId, value))
                {
                    Entity.SopId = value;
                    RaisePropertyChanged(() => SopId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.OrderNoSo"/>
        /// </summary>
        public string OrderNoSo
        {
            get { return Entity?.OrderNoSo; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNoSo, value))
                {
                    Entity.OrderNoSo = value;
                    RaisePropertyChanged(() => OrderNoSo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.EppId"/>
        /// </summary>
        public string EppId
        {
            get { return Entity?.EppId; }
            set
            {
                if (Entity != null && !Equals(Entity.EppId, value))
                {
                    Entity.EppId = value;
                    RaisePropertyChanged(() => EppId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.ProjectId"/>
        /// </summary>
        public string ProjectId
        {
            get { return Entity?.ProjectId; }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectId, value))
                {
                    Entity.ProjectId = value;
                    RaisePropertyChanged(() => ProjectId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.OrderTitle"/>
        /// </summary>
        public string OrderTitle
        {
            get { return Entity?.OrderTitle; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderTitle, value))
                {
                    Entity.OrderTitle = value;
                    RaisePropertyChanged(() => OrderTitle);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.CoyIdSo"/>
        /// </summary>
        public string CoyIdSo
        {
            get { return Entity?.CoyIdSo; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyIdSo, value))
                {
                    Entity.CoyIdSo = value;
                    RaisePropertyChanged(() => CoyIdSo);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
