/*
 * Exposes two string fields of an invoice address detail, the accounting company and the vessel,
 * as bindable properties that read and write straight through to the wrapped entity. Each setter
 * acts only when an entity is held and the value differs, then writes the entity, raises the
 * change notice and calls AddConditionalIsDirty, in that order.
 */
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An invoice address detail, as its views show and edit it.
    /// </summary>
    public class InvoiceAddressDetailViewModel : BaseEntityWrapper<InvoiceAddressDetail>
    {
        #region Constructors

        public InvoiceAddressDetailViewModel()
        {
        }

        /// <summary>
        /// Passes false as the base's third argument, unlike constructors that create a fresh
        /// entity and pass true.
        /// </summary>
        public InvoiceAddressDetailViewModel(InvoiceAddressDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InvoiceAddressDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                // Equals compares strings ordinally and treats null and empty as different, so
                // replacing null with an empty string still writes and notifies.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceAddressDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
