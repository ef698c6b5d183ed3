/*
 * Binds one company currency record to a screen, forwarding the code, the currency object and the
 * default flag to the wrapped record. Each accepted change raises a notification first and then
 * calls the base's AddConditionalIsDirty.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    /// <summary>
    /// Company currency, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped CompanyCurrency;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class CompanyCurrencyViewModel : BaseEntityWrapper<CompanyCurrency>
    {
        public CompanyCurrencyViewModel(CompanyCurrency entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        /// <summary>
        /// No record is supplied to wrap here.
        /// </summary>
        public CompanyCurrencyViewModel()
        {
        }

        public string CurrencyCode
        {
            get { return Entity?.CurrencyCode; }
            set
            {
                if (Entity != null && !Equals(Entity.CurrencyCode, value))
                {
                    Entity.CurrencyCode = value;
                    RaisePropertyChanged(() => CurrencyCode);
                    // This is reached only when the value differs, so re-entering the same code
                    // neither notifies nor reaches the dirty call.
                    AddConditionalIsDirty();
                }
            }
        }

        public EvraTo.Contracts.DtoClasses.CompanyCurrencyTypes.Currency Currency
        {
            get { return Entity?.Currency; }
            set
            {
                // The currency object is compared with its own type's Equals, so what counts as a
                // change depends on that type.
                if (Entity != null && !Equals(Entity.Currency, value))
                {
                    Entity.Currency = value;
                    RaisePropertyChanged(() => Currency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The flag has three states. With no Entity the getter also returns null, so a missing
        /// record reads the same as an unset flag.
        /// </summary>
        public bool? Default
        {
            get { return Entity?.Default; }
            set
            {
                if (Entity != null && !Equals(Entity.Default, value))
                {
                    Entity.Default = value;
                    RaisePropertyChanged(() => Default);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
