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
    }
}
