/*
 * Presents an invoice audit log detail, its accounting company and voucher number, as properties
 * bound straight to the wrapped entity. Reads return null while no entity is held, and writes are
 * dropped then rather than stored anywhere.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A invoice audit log detail, as its views show and edit it.
    /// </summary>
    public class InvoiceAuditLogDetailViewModel : BaseEntityWrapper<InvoiceAuditLogDetail>
    {
        #region Constructors

        public InvoiceAuditLogDetailViewModel(InvoiceAuditLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public InvoiceAuditLogDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InvoiceAuditLogDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            // With no entity the getter yields null, the same as an entity whose field is unset.
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                // A repeat of the current value stops here, so assigning the same voucher or
                // company twice gives one notification and one dirty call, not two.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    // The entity is written before the notification so listeners that read the
                    // property back see the new value.
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceAuditLogDetail.VoucherNumber"/>
        /// </summary>
        public string VoucherNumber
        {
            get { return Entity != null ? Entity.VoucherNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VoucherNumber, value))
                {
                    Entity.VoucherNumber = value;
                    RaisePropertyChanged(() => VoucherNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
