using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.CreateServiceReq
{
    /// <summary>
    /// The entity service requisition the create-service wizard's steps fill in.
    /// Its properties read from and write to the wrapped CreateEntityServiceRequisitionDetail;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class CreateEntityServiceRequisitionDetailViewModel : BaseEntityWrapper<CreateEntityServiceRequisitionDetail>
    {
        /// <summary>
        /// An empty record, filled in by the caller.
        /// </summary>
        public CreateEntityServiceRequisitionDetailViewModel(INavigationContext context, bool isNew)
            : base(new CreateEntityServiceRequisitionDetail(), context, isNew)
        {
        }

        /// <summary>
        /// A new, empty requisition (the design-time wizard steps).
        /// </summary>
        public CreateEntityServiceRequisitionDetailViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        public CreateEntityServiceRequisitionDetailViewModel()
        {
        }

        /// <summary>
        /// <see cref="CreateEntityServiceRequisitionDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                }
            }
        }
        /// <summary>
        /// <see cref="CreateEntityServiceRequisitionDetail.OrderNotes"/>
        /// </summary>
        public string OrderNotes
        {
            get { return Entity?.OrderNotes; }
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
        /// <see cref="CreateEntityServiceRequisitionDetail.AccessoryWork"/>
        /// </summary>
        public int? AccessoryWork
        {
            get { return Entity?.AccessoryWork; }
            set
            {
                if (Entity != null && !Equals(Entity.AccessoryWork, value))
                {
                    Entity.AccessoryWork = value;
                    RaisePropertyChanged(() => AccessoryWork);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityServiceRequisitionDetail.ExpectedDeliveryDate"/>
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
        /// <see cref="CreateEntityServiceRequisitionDetail.SparePartTypeId"/>
        /// </summary>
        public string SparePartTypeId
        {
            get { return Entity?.SparePartTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.SparePartTypeId, value))
                {
                    Entity.SparePartTypeId = value;
                    RaisePropertyChanged(() => SparePartTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityServiceRequisitionDetail.EppId"/>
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
        /// <see cref="CreateEntityServiceRequisitionDetail.ProjectId"/>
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
        /// <see cref="CreateEntityServiceRequisitionDetail.OrderTitle"/>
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
        /// <see cref="CreateEntityServiceRequisitionDetail.AccId"/>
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
        /// <see cref="CreateEntityServiceRequisitionDetail.PatIdPriority"/>
        /// </summary>
        public string PatIdPriority
        {
            get { return Entity?.PatIdPriority; }
            set
            {
                if (Entity != null && !Equals(Entity.PatIdPriority, value))
                {
                    Entity.PatIdPriority = value;
                    RaisePropertyChanged(() => PatIdPriority);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityServiceRequisitionDetail.DepId"/>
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
        /// <see cref="CreateEntityServiceRequisitionDetail.PatIdOrderType"/>
        /// </summary>
        public string PatIdOrderType
        {
            get { return Entity?.PatIdOrderType; }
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

        /// <summary>
        /// <see cref="CreateEntityServiceRequisitionDetail.IsHazardous"/>
        /// </summary>
        public bool IsHazardous
        {
            get { return Entity != null ? Entity.IsHazardous : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsHazardous, value))
                {
                    Entity.IsHazardous = value;
                    RaisePropertyChanged(() => IsHazardous);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
