using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="SalesLedgerInvoiceSearchRequest"/> for the pages that list and show it.
    /// </summary>
    public class SalesLedgerInvoiceSearchRequestViewModel : BaseEntityWrapper<SalesLedgerInvoiceSearchRequest>
    {
        #region Constructors

        public SalesLedgerInvoiceSearchRequestViewModel(SalesLedgerInvoiceSearchRequest entity, INavigationContext context, bool isNew)
            : base(entity ?? new SalesLedgerInvoiceSearchRequest(), context, isNew)
        {
        }

        public SalesLedgerInvoiceSearchRequestViewModel()
            : base(new SalesLedgerInvoiceSearchRequest(), null, false)
        {
        }

        #endregion

        /// <summary>
        /// <see cref="SalesLedgerInvoiceSearchRequest.StatusCategory"/>
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Accounts.SalesInvoiceStatusViewCategory StatusCategory
        {
            get { return Entity != null ? Entity.StatusCategory : default(EvraTo.DataServices.Shared.Enumerations.Accounts.SalesInvoiceStatusViewCategory); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusCategory, value))
                {
                    Entity.StatusCategory = value;
                    RaisePropertyChanged(() => StatusCategory);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
