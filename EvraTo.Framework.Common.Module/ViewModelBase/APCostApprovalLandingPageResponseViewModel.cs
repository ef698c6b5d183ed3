/*
 * Exposes a cost approval landing page response entity to bindable views through pass-through
 * properties: three strings (an accounting company id, a description and an identifier) and six
 * invoice counts. Each getter reads straight from the wrapped entity. Each setter writes a new
 * value back only when it differs from the stored one, then raises a change notification and calls
 * AddConditionalIsDirty, in that order. No property reads or updates another, so they can be set
 * in any order. None of them validates or converts the value it is given.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ap cost approval landing page response, as its views show and edit it.
    /// </summary>
    public class APCostApprovalLandingPageResponseViewModel : BaseEntityWrapper<APCostApprovalLandingPageResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and hands the navigation context and both flags to the base
        /// wrapper unchanged, with false fixed as the base's third argument.
        /// </summary>
        public APCostApprovalLandingPageResponseViewModel(APCostApprovalLandingPageResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes nothing to the base wrapper; while Entity is null, every getter below returns its
        /// type's default and every setter drops its value.
        /// </summary>
        public APCostApprovalLandingPageResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="APCostApprovalLandingPageResponse.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            // With no entity the getter yields null rather than throwing, so a binding made before
            // an entity exists shows an empty field.
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                // Equals compares string contents, so setting the same text again, or null over
                // null, neither notifies nor marks dirty; an empty string over null does count as
                // a change and is stored.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    // The entity is updated before this notification, so a view that reacts to it
                    // reads the new value back.
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="APCostApprovalLandingPageResponse.Description"/>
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
        /// <see cref="APCostApprovalLandingPageResponse.DraftInvoiceCount"/>
        /// </summary>
        public int DraftInvoiceCount
        {
            // For a count the missing-entity default is 0, so a view cannot tell an absent
            // response from a real count of zero.
            get { return Entity != null ? Entity.DraftInvoiceCount : default(int); }
            set
            {
                // Both ints are boxed and compared by value: writing 3 over 3 is a no-op, while 3
                // over 4 stores, notifies and marks dirty.
                if (Entity != null && !Equals(Entity.DraftInvoiceCount, value))
                {
                    Entity.DraftInvoiceCount = value;
                    RaisePropertyChanged(() => DraftInvoiceCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="APCostApprovalLandingPageResponse.Identifier"/>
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
        /// <see cref="APCostApprovalLandingPageResponse.TotalAwaitingApprovalInvoices"/>
        /// </summary>
        public int TotalAwaitingApprovalInvoices
        {
            get { return Entity != null ? Entity.TotalAwaitingApprovalInvoices : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalAwaitingApprovalInvoices, value))
                {
                    Entity.TotalAwaitingApprovalInvoices = value;
                    RaisePropertyChanged(() => TotalAwaitingApprovalInvoices);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="APCostApprovalLandingPageResponse.TotalDisputedInvoices"/>
        /// </summary>
        public int TotalDisputedInvoices
        {
            // Each count follows the same guarded write, so nothing is stored, raised or marked
            // while Entity is null.
            get { return Entity != null ? Entity.TotalDisputedInvoices : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalDisputedInvoices, value))
                {
                    Entity.TotalDisputedInvoices = value;
                    RaisePropertyChanged(() => TotalDisputedInvoices);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="APCostApprovalLandingPageResponse.TotalGroupInvoices"/>
        /// </summary>
        public int TotalGroupInvoices
        {
            get { return Entity != null ? Entity.TotalGroupInvoices : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalGroupInvoices, value))
                {
                    Entity.TotalGroupInvoices = value;
                    RaisePropertyChanged(() => TotalGroupInvoices);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="APCostApprovalLandingPageResponse.TotalInvoices"/>
        /// </summary>
        public int TotalInvoices
        {
            // TotalInvoices is stored as given; it is neither computed from nor checked against
            // the other totals in this class.
            get { return Entity != null ? Entity.TotalInvoices : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalInvoices, value))
                {
                    Entity.TotalInvoices = value;
                    RaisePropertyChanged(() => TotalInvoices);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="APCostApprovalLandingPageResponse.TotalPendingInvoices"/>
        /// </summary>
        public int TotalPendingInvoices
        {
            get { return Entity != null ? Entity.TotalPendingInvoices : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalPendingInvoices, value))
                {
                    Entity.TotalPendingInvoices = value;
                    RaisePropertyChanged(() => TotalPendingInvoices);
                    // Dirty marking comes last in every setter, and only after a change has been
                    // both stored and announced.
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
