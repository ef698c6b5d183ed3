/*
 * Exposes a pending invoice count response entity to bindable views as three strings (an
 * accounting company id, a description and an identifier) and four pending-invoice counts. Each
 * getter reads the wrapped entity and falls back to null or 0 when there is none. Each setter
 * stores a value only when an entity exists and the value differs from the current one. It then
 * raises a change notification and calls AddConditionalIsDirty, in that order. The properties are
 * independent of one another.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ap pending inv count deptwise landing page response, as its views show and edit it.
    /// </summary>
    public class APPendingInvCountDeptwiseLandingPageResponseViewModel : BaseEntityWrapper<APPendingInvCountDeptwiseLandingPageResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity; the context and both flags go to the base wrapper as given,
        /// with false fixed as the base's third argument.
        /// </summary>
        public APPendingInvCountDeptwiseLandingPageResponseViewModel(APPendingInvCountDeptwiseLandingPageResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Supplies no entity, so while Entity stays null the properties read as defaults and
        /// ignore writes.
        /// </summary>
        public APPendingInvCountDeptwiseLandingPageResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="APPendingInvCountDeptwiseLandingPageResponse.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                // Value equality on strings means re-setting the same text, or null over null,
                // raises nothing and leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="APPendingInvCountDeptwiseLandingPageResponse.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="APPendingInvCountDeptwiseLandingPageResponse.Identifier"/>
        /// </summary>
        public string Identifier
        {
            get { return Entity != null ? Entity.Identifier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Identifier, value))
                {
                    Entity.Identifier = value;
                    RaisePropertyChanged(() => Identifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="APPendingInvCountDeptwiseLandingPageResponse.TotalPendingInvoiceAccounts"/>
        /// </summary>
        public int TotalPendingInvoiceAccounts
        {
            // Returns 0 without an entity, which a view shows the same way as a real zero count.
            get { return Entity != null ? Entity.TotalPendingInvoiceAccounts : default(int); }
            set
            {
                // Boxed ints compare by value, so setting 5 over 5 does nothing, while 5 over 6
                // stores, notifies and then marks dirty.
                if (Entity != null && !Equals(Entity.TotalPendingInvoiceAccounts, value))
                {
                    // The entity is written first so that listeners reacting to the notification
                    // read the updated count.
                    Entity.TotalPendingInvoiceAccounts = value;
                    RaisePropertyChanged(() => TotalPendingInvoiceAccounts);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="APPendingInvCountDeptwiseLandingPageResponse.TotalPendingInvoiceCrew"/>
        /// </summary>
        public int TotalPendingInvoiceCrew
        {
            get { return Entity != null ? Entity.TotalPendingInvoiceCrew : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalPendingInvoiceCrew, value))
                {
                    Entity.TotalPendingInvoiceCrew = value;
                    RaisePropertyChanged(() => TotalPendingInvoiceCrew);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="APPendingInvCountDeptwiseLandingPageResponse.TotalPendingInvoicesQA"/>
        /// </summary>
        public int TotalPendingInvoicesQA
        {
            // The four pending counts are stored separately, and no total across them is kept or
            // recalculated here.
            get { return Entity != null ? Entity.TotalPendingInvoicesQA : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalPendingInvoicesQA, value))
                {
                    Entity.TotalPendingInvoicesQA = value;
                    RaisePropertyChanged(() => TotalPendingInvoicesQA);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="APPendingInvCountDeptwiseLandingPageResponse.TotalPendingInvoicesTechnical"/>
        /// </summary>
        public int TotalPendingInvoicesTechnical
        {
            get { return Entity != null ? Entity.TotalPendingInvoicesTechnical : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalPendingInvoicesTechnical, value))
                {
                    // A negative count is accepted and stored like any other value.
                    Entity.TotalPendingInvoicesTechnical = value;
                    RaisePropertyChanged(() => TotalPendingInvoicesTechnical);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
