/*
 * Wraps an AuthorisedEntitySupplier for binding and passes each property straight through to the
 * wrapped entity. Each setter writes only when Entity is present and the new value differs by
 * static Equals. It then raises change for that property and calls AddConditionalIsDirty, in that
 * order. An equal value changes nothing and raises nothing. Getters fall back to the type's
 * default when Entity is null.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An authorised entity supplier, as its views show and edit it.
    /// </summary>
    public class AuthorisedEntitySupplierViewModel : BaseEntityWrapper<AuthorisedEntitySupplier>
    {
        #region Constructors

        /// <summary>
        /// Wraps an entity that already exists. It passes false in the base constructor's third
        /// slot, where the new-record constructor passes true, and forwards the dirty-marking and
        /// delete-confirmation flags unchanged.
        /// </summary>
        public AuthorisedEntitySupplierViewModel(AuthorisedEntitySupplier entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public AuthorisedEntitySupplierViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AuthorisedEntitySupplier(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AuthorisedEntitySupplier.CompanyInfo"/>
        /// </summary>
        public EntitySupplierDeliveryDetails CompanyInfo
        {
            get { return Entity != null ? Entity.CompanyInfo : default(EntitySupplierDeliveryDetails); }
            set
            {
                // CompanyInfo is compared by its type's own Equals if it overrides one, otherwise
                // by reference. So assigning a different instance with the same contents still
                // counts as a change and is written.
                if (Entity != null && !Equals(Entity.CompanyInfo, value))
                {
                    Entity.CompanyInfo = value;
                    RaisePropertyChanged(() => CompanyInfo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuthorisedEntitySupplier.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity?.Notes; }
            set
            {
                // String comparison here is ordinal and case-sensitive, so changing "abc" to "ABC"
                // is written, raises change and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    Entity.Notes = value;
                    RaisePropertyChanged(() => Notes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuthorisedEntitySupplier.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            get { return Entity != null ? Entity.CompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuthorisedEntitySupplier.EsoExWorkDays"/>
        /// </summary>
        public int? EsoExWorkDays
        {
            get { return Entity != null ? Entity.EsoExWorkDays : default(int?); }
            set
            {
                // Both sides are int?, so null to null is no change while null to 0 is one. A
                // cleared field and a zero are told apart.
                if (Entity != null && !Equals(Entity.EsoExWorkDays, value))
                {
                    Entity.EsoExWorkDays = value;
                    RaisePropertyChanged(() => EsoExWorkDays);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
