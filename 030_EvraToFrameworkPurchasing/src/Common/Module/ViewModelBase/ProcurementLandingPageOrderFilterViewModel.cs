/*
 * Wraps a ProcurementLandingPageOrderFilter for binding. Ids, nullable enum selections and a set
 * of bool flags read from and write to Entity, while IsDisputedInvoices and IsTotalInvoices live
 * only on the wrapper. Entity-backed setters do nothing without an entity or on an equal value;
 * otherwise they store the value, raise the change and call AddConditionalIsDirty. Each flag is
 * set on its own, and no setter here clears or changes another, so several can be true together.
 * Bool getters return false when there is no entity, and the nullable ones return null.
 */
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A procurement landing page order filter, as its views show and edit it.
    /// </summary>
    public class ProcurementLandingPageOrderFilterViewModel : BaseEntityWrapper<ProcurementLandingPageOrderFilter>
    {
        #region Constructors

        /// <summary>
        /// Relies on the base parameterless constructor for Entity. While Entity is null, every
        /// entity-backed flag reads false, every id and enum reads null, and entity-backed setters
        /// drop their values.
        /// </summary>
        public ProcurementLandingPageOrderFilterViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing filter entity, passing false as the base's third flag and forwarding
        /// isStartMarkingDirty and showDeleteConfirmation, both true unless given.
        /// </summary>
        public ProcurementLandingPageOrderFilterViewModel(ProcurementLandingPageOrderFilter entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        public string AccountingCompanyId
        {
            // The ?. read yields null without an entity, which the string return type can hold
            // directly.
            get { return Entity?.AccountingCompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        public string EquipCategoryId
        {
            get { return Entity?.EquipCategoryId; }
            set
            {
                // Selecting the same category id again does nothing: no change is raised and
                // AddConditionalIsDirty is not reached.
                if (Entity != null && !Equals(Entity.EquipCategoryId, value))
                {
                    Entity.EquipCategoryId = value;
                    RaisePropertyChanged(() => EquipCategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        public bool IsAccrualsAdjAuthPendingOrders
        {
            // The conditional form is needed here because Entity?.IsAccrualsAdjAuthPendingOrders
            // would be bool?, which cannot be returned as bool; with no entity the flag reads
            // false.
            get { return Entity != null ? Entity.IsAccrualsAdjAuthPendingOrders : default(bool); }
            set
            {
                // Both bools are boxed for Equals and compared by value, so setting false on a
                // flag that is already false is skipped.
                if (Entity != null && !Equals(Entity.IsAccrualsAdjAuthPendingOrders, value))
                {
                    Entity.IsAccrualsAdjAuthPendingOrders = value;
                    RaisePropertyChanged(() => IsAccrualsAdjAuthPendingOrders);
                    // Called only after the flag has really flipped, from false to true or back.
                    AddConditionalIsDirty();
                }
            }
        }

        public bool IsAdditionaInfoRequestedOtrders
        {
            get { return Entity != null ? Entity.IsAdditionaInfoRequestedOtrders : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAdditionaInfoRequestedOtrders, value))
                {
                    Entity.IsAdditionaInfoRequestedOtrders = value;
                    RaisePropertyChanged(() => IsAdditionaInfoRequestedOtrders);
                    AddConditionalIsDirty();
                }
            }
        }

        public bool IsAuthPendingFreightOrders
        {
            get { return Entity != null ? Entity.IsAuthPendingFreightOrders : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAuthPendingFreightOrders, value))
                {
                    Entity.IsAuthPendingFreightOrders = value;
                    RaisePropertyChanged(() => IsAuthPendingFreightOrders);
                    AddConditionalIsDirty();
                }
            }
        }

        public bool IsAuthorisePendingOrders
        {
            get { return Entity != null ? Entity.IsAuthorisePendingOrders : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAuthorisePendingOrders, value))
                {
                    Entity.IsAuthorisePendingOrders = value;
                    RaisePropertyChanged(() => IsAuthorisePendingOrders);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// IsCancelOrder is independent of the other status flags; turning it on leaves
        /// IsOpenOrders and every other flag as they were.
        /// </summary>
        public bool IsCancelOrder
        {
            get { return Entity != null ? Entity.IsCancelOrder : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCancelOrder, value))
                {
                    Entity.IsCancelOrder = value;
                    RaisePropertyChanged(() => IsCancelOrder);
                    AddConditionalIsDirty();
                }
            }
        }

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

        public bool IsConfirmedOrders
        {
            get { return Entity != null ? Entity.IsConfirmedOrders : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsConfirmedOrders, value))
                {
                    Entity.IsConfirmedOrders = value;
                    RaisePropertyChanged(() => IsConfirmedOrders);
                    AddConditionalIsDirty();
                }
            }
        }

        public bool IsDryDockOrders
        {
            get { return Entity != null ? Entity.IsDryDockOrders : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDryDockOrders, value))
                {
                    Entity.IsDryDockOrders = value;
                    RaisePropertyChanged(() => IsDryDockOrders);
                    AddConditionalIsDirty();
                }
            }
        }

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
        /// Without an entity this setter drops true as well as false, so the flag keeps reading
        /// false.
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

        public bool IsProformaOrdCount
        {
            get { return Entity != null ? Entity.IsProformaOrdCount : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsProformaOrdCount, value))
                {
                    Entity.IsProformaOrdCount = value;
                    RaisePropertyChanged(() => IsProformaOrdCount);
                    AddConditionalIsDirty();
                }
            }
        }

        public bool IsTrackedOrders
        {
            get { return Entity != null ? Entity.IsTrackedOrders : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsTrackedOrders, value))
                {
                    Entity.IsTrackedOrders = value;
                    RaisePropertyChanged(() => IsTrackedOrders);
                    AddConditionalIsDirty();
                }
            }
        }

        public string OfficeIdentifier
        {
            get { return Entity?.OfficeIdentifier; }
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
        /// Null and any enum value are unequal, so clearing the priority to null is written and
        /// marked just like choosing a value; null over null is skipped.
        /// </summary>
        public PurchaseOrderPriority? OrderPriority
        {
            get { return Entity?.OrderPriority; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderPriority, value))
                {
                    Entity.OrderPriority = value;
                    RaisePropertyChanged(() => OrderPriority);
                    AddConditionalIsDirty();
                }
            }
        }

        public PurchaseOrderStage? OrderStage
        {
            get { return Entity?.OrderStage; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderStage, value))
                {
                    Entity.OrderStage = value;
                    RaisePropertyChanged(() => OrderStage);
                    AddConditionalIsDirty();
                }
            }
        }

        public PurchaseOrderType? OrderType
        {
            get { return Entity?.OrderType; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderType, value))
                {
                    Entity.OrderType = value;
                    RaisePropertyChanged(() => OrderType);
                    AddConditionalIsDirty();
                }
            }
        }

        public UserMenuItemType? UserMenuItemType
        {
            get { return Entity?.UserMenuItemType; }
            set
            {
                if (Entity != null && !Equals(Entity.UserMenuItemType, value))
                {
                    Entity.UserMenuItemType = value;
                    RaisePropertyChanged(() => UserMenuItemType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// VesselId is written on its own; nothing here clears AccountingCompanyId or
        /// OfficeIdentifier when it changes.
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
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

        /// <summary>
        /// Held on the wrapper rather than the entity, so it is not part of Entity and starts false
        /// for each new wrapper.
        /// </summary>
        private bool _isDisputedInvoices;
        /// <summary>
        /// Whether the invoice grid shows the disputed invoices.
        /// </summary>
        public bool IsDisputedInvoices
        {
            get { return _isDisputedInvoices; }
            // Set stores the value through the ref field; no AddConditionalIsDirty call follows,
            // so toggling this flag skips the step that the entity-backed flags take.
            set { Set(() => IsDisputedInvoices, ref _isDisputedInvoices, value); }
        }

        /// <summary>
        /// Independent of IsDisputedInvoices; nothing here turns one off when the other is turned
        /// on, so both can be true at once.
        /// </summary>
        private bool _isTotalInvoices;
        /// <summary>
        /// Whether the invoice grid shows all invoices.
        /// </summary>
        public bool IsTotalInvoices
        {
            get { return _isTotalInvoices; }
            set { Set(() => IsTotalInvoices, ref _isTotalInvoices, value); }
        }

        #endregion
    }
}
