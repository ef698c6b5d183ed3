/*
 * Wraps an EntityPurchasingLandingOrderRequest so views can bind to its fields. Each entity-backed
 * property reads through to the wrapped Entity and returns the type default (null or false) when
 * there is none. On a real change it writes the entity, raises the property change and then calls
 * AddConditionalIsDirty. The two invoice flags at the end are the exception: they are held in
 * fields of this view model only, never reach the entity, and skip that dirty call.
 */
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A entity purchasing landing order request, as its views show and edit it.
    /// </summary>
    public class EntityPurchasingLandingOrderRequestViewModel : BaseEntityWrapper<EntityPurchasingLandingOrderRequest>
    {
        #region Constructors

        /// <summary>
        /// Passes nothing to the base; every property below guards against a null Entity, so reads
        /// give defaults and writes are dropped.
        /// </summary>
        public EntityPurchasingLandingOrderRequestViewModel()
        {
        }

        /// <summary>
        /// Hands the entity and navigation context to the base with false as its third argument;
        /// isStartMarkingDirty and showDeleteConfirmation pass through unchanged and both default
        /// to true.
        /// </summary>
        public EntityPurchasingLandingOrderRequestViewModel(EntityPurchasingLandingOrderRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// <see cref="EntityPurchasingLandingOrderRequest.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            // A missing Entity gives null instead of an exception.
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                // object.Equals compares strings by content and treats null as equal to null, so
                // writing the same value again raises no change and leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    // The entity is written before the notification so a view that re-reads the
                    // property sees the new value; the dirty call comes last and only after an
                    // actual change.
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPurchasingLandingOrderRequest.EosId"/>
        /// </summary>
        public string EosId
        {
            get { return Entity != null ? Entity.EosId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EosId, value))
                {
                    Entity.EosId = value;
                    RaisePropertyChanged(() => EosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPurchasingLandingOrderRequest.IsConfirmedOrders"/>
        /// </summary>
        public bool IsConfirmedOrders
        {
            // With no Entity a bound checkbox shows false, the same as an unset flag.
            get { return Entity != null ? Entity.IsConfirmedOrders : default(bool); }
            set
            {
                // Equals boxes both bools and compares their values, so true to true is a no-op.
                // With a null Entity the write is dropped and not stored anywhere.
                if (Entity != null && !Equals(Entity.IsConfirmedOrders, value))
                {
                    Entity.IsConfirmedOrders = value;
                    RaisePropertyChanged(() => IsConfirmedOrders);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPurchasingLandingOrderRequest.IsNonConfirmedOrders"/>
        /// </summary>
        public bool IsNonConfirmedOrders
        {
            get { return Entity != null ? Entity.IsNonConfirmedOrders : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsNonConfirmedOrders, value))
                {
                    Entity.IsNonConfirmedOrders = value;
                    RaisePropertyChanged(() => IsNonConfirmedOrders);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPurchasingLandingOrderRequest.IsOverdueOrders"/>
        /// </summary>
        public bool IsOverdueOrders
        {
            get { return Entity != null ? Entity.IsOverdueOrders : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsOverdueOrders, value))
                {
                    Entity.IsOverdueOrders = value;
                    RaisePropertyChanged(() => IsOverdueOrders);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPurchasingLandingOrderRequest.IsOpenOrders"/>
        /// </summary>
        public bool IsOpenOrders
        {
            get { return Entity != null ? Entity.IsOpenOrders : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsOpenOrders, value))
                {
                    Entity.IsOpenOrders = value;
                    RaisePropertyChanged(() => IsOpenOrders);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPurchasingLandingOrderRequest.IsHoldOrders"/>
        /// </summary>
        public bool IsHoldOrders
        {
            get { return Entity != null ? Entity.IsHoldOrders : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsHoldOrders, value))
                {
                    Entity.IsHoldOrders = value;
                    RaisePropertyChanged(() => IsHoldOrders);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPurchasingLandingOrderRequest.IsCancelOrders"/>
        /// </summary>
        public bool IsCancelOrders
        {
            get { return Entity != null ? Entity.IsCancelOrders : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCancelOrders, value))
                {
                    Entity.IsCancelOrders = value;
                    RaisePropertyChanged(() => IsCancelOrders);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPurchasingLandingOrderRequest.PatIdOrderPriority"/>
        /// </summary>
        public string PatIdOrderPriority
        {
            // Same string pattern as AccountingCompanyId: null when there is no Entity.
            get { return Entity != null ? Entity.PatIdOrderPriority : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PatIdOrderPriority, value))
                {
                    Entity.PatIdOrderPriority = value;
                    RaisePropertyChanged(() => PatIdOrderPriority);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPurchasingLandingOrderRequest.IsCloseOrders"/>
        /// </summary>
        public bool IsCloseOrders
        {
            get { return Entity != null ? Entity.IsCloseOrders : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCloseOrders, value))
                {
                    Entity.IsCloseOrders = value;
                    RaisePropertyChanged(() => IsCloseOrders);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPurchasingLandingOrderRequest.UserMenuItemType"/>
        /// </summary>
        public UserMenuItemType? UserMenuItemType
        {
            // The property shares its name with the enum type; default(UserMenuItemType?) is null,
            // which is what bindings get when there is no Entity.
            get { return Entity != null ? Entity.UserMenuItemType : default(UserMenuItemType?); }
            set
            {
                // Two nulls count as equal, so clearing an already empty menu type changes nothing
                // and marks nothing dirty.
                if (Entity != null && !Equals(Entity.UserMenuItemType, value))
                {
                    Entity.UserMenuItemType = value;
                    RaisePropertyChanged(() => UserMenuItemType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPurchasingLandingOrderRequest.OfficeIdentifier"/>
        /// </summary>
        public string OfficeIdentifier
        {
            get { return Entity != null ? Entity.OfficeIdentifier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OfficeIdentifier, value))
                {
                    Entity.OfficeIdentifier = value;
                    RaisePropertyChanged(() => OfficeIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept on the view model, not the entity: this class copies neither this flag nor
        /// _isTotalInvoices into EntityPurchasingLandingOrderRequest, so a request built from
        /// Entity does not carry them.
        /// </summary>
        private bool _isDisputedInvoices;

        public bool IsDisputedInvoices
        {
            get { return _isDisputedInvoices; }
            // Set from the base stores the value and raises the change. Unlike the entity-backed
            // setters above, this one makes no AddConditionalIsDirty call of its own.
            set { Set(() => IsDisputedInvoices, ref _isDisputedInvoices, value); }
        }

        private bool _isTotalInvoices;

        public bool IsTotalInvoices
        {
            get { return _isTotalInvoices; }
            // Same view-model-only storage as IsDisputedInvoices; this setter makes no
            // AddConditionalIsDirty call of its own.
            set { Set(() => IsTotalInvoices, ref _isTotalInvoices, value); }
        }
    }
}
