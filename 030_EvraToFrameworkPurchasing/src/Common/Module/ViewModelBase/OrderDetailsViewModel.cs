/*
 * Wraps an OrderDetails entity so views can bind to it, with two kinds of property. Entity-backed
 * properties read straight from Entity. Their setters skip the write when there is no entity or
 * the value is unchanged; otherwise they store the value, raise the change for that property and
 * call AddConditionalIsDirty, in that order. Wrapper-held properties (SelectedOrderType,
 * ApplicableAuxFlags and the seven identifier strings) keep their value in a private field through
 * Set and do not call AddConditionalIsDirty. Auxiliaries is read-only and hands back the entity's
 * own object.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A order details, as its views show and edit it.
    /// </summary>
    public class OrderDetailsViewModel : BaseEntityWrapper<OrderDetails>
    {
        #region Constructors

        /// <summary>
        /// Leaves Entity as the base parameterless constructor sets it. If that is null, every
        /// entity-backed getter here returns null and every entity-backed setter does nothing,
        /// while the field-backed properties still store their values.
        /// </summary>
        public OrderDetailsViewModel()
        {
        }

        /// <summary>
        /// Forwards the entity and navigation context to the base with false as its third flag, and
        /// passes isStartMarkingDirty and showDeleteConfirmation through unchanged; both are true
        /// when a caller omits them.
        /// </summary>
        public OrderDetailsViewModel(OrderDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OrderDetails.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            // The null-conditional read returns null instead of throwing while no entity is
            // wrapped, so a binding that reads this before an entity is present gets null.
            get { return Entity?.OrderNumber; }
            set
            {
                // Static object.Equals treats two nulls as equal and compares strings by value, so
                // setting "A" over "A" or null over null does nothing, while setting "" over null
                // counts as a change and is written. With no entity the value is dropped with no
                // notification, and the property keeps reading null.
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    // The entity is written before the change is raised because the getter reads
                    // from Entity; a listener that re-reads OrderNumber during the notification
                    // therefore sees the new value, not the old one.
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    // Reached only after a real change has been stored, so re-assigning the
                    // current value never reaches this call.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDetails.VesselId"/>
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
        /// <see cref="OrderDetails.ProjectName"/>
        /// </summary>
        public string ProjectName
        {
            get { return Entity?.ProjectName; }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectName, value))
                {
                    Entity.ProjectName = value;
                    RaisePropertyChanged(() => ProjectName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDetails.AccountingCompanyId"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDetails.ProjectId"/>
        /// </summary>
        public string ProjectId
        {
            get { return Entity?.ProjectId; }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectId, value))
                {
                    Entity.ProjectId = value;
                    RaisePropertyChanged(() => ProjectId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDetails.OrderTitle"/>
        /// </summary>
        public string OrderTitle
        {
            get { return Entity?.OrderTitle; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderTitle, value))
                {
                    Entity.OrderTitle = value;
                    RaisePropertyChanged(() => OrderTitle);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDetails.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDetails.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
            get { return Entity?.AccountCode; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCode, value))
                {
                    Entity.AccountCode = value;
                    RaisePropertyChanged(() => AccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDetails.IsApplicableForDryDock"/>
        /// </summary>
        public bool? IsApplicableForDryDock
        {
            get { return Entity?.IsApplicableForDryDock; }
            set
            {
                // For bool? both sides are boxed before comparison: two nulls match and two equal
                // values match, so null over null or true over true is skipped, but going from
                // false to null is a change and is stored.
                if (Entity != null && !Equals(Entity.IsApplicableForDryDock, value))
                {
                    Entity.IsApplicableForDryDock = value;
                    RaisePropertyChanged(() => IsApplicableForDryDock);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// <see cref="OrderDetails.OrderType"/>
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType? OrderType
        {
            // The conditional with default(PurchaseOrderType?) yields null when there is no
            // entity, the same result the ?. form gives in the earlier getters.
            get { return Entity != null ? Entity.OrderType : default(EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType?); }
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

        /// <summary>
        /// <see cref="OrderDetails.OrderName"/>
        /// </summary>
        public string OrderName
        {
            get { return Entity != null ? Entity.OrderName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderName, value))
                {
                    Entity.OrderName = value;
                    RaisePropertyChanged(() => OrderName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDetails.SparePartTypeId"/>
        /// </summary>
        public string SparePartTypeId
        {
            get { return Entity != null ? Entity.SparePartTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SparePartTypeId, value))
                {
                    Entity.SparePartTypeId = value;
                    RaisePropertyChanged(() => SparePartTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDetails.DeliveryDate"/>
        /// </summary>
        public System.DateTime? DeliveryDate
        {
            get { return Entity != null ? Entity.DeliveryDate : default(System.DateTime?); }
            set
            {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind is treated as unchanged and the entity keeps the Kind it already
                // had; null to a date, or a date to null, is written.
                if (Entity != null && !Equals(Entity.DeliveryDate, value))
                {
                    Entity.DeliveryDate = value;
                    RaisePropertyChanged(() => DeliveryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Held on the wrapper, not on the entity; nothing in this class copies Entity.OrderType
        /// into it or writes it back, so the two can differ.
        /// </summary>
        private EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType? _selectedOrderType;
        /// <summary>
        /// The order type the user picks (starts as the order's own type).
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType? SelectedOrderType
        {
            get { return _selectedOrderType; }
            // Set receives the field by ref so it can store the value. Unlike the entity-backed
            // setters, no AddConditionalIsDirty call follows, so picking a type here does not go
            // through that step.
            set { Set(() => SelectedOrderType, ref _selectedOrderType, value); }
        }

        /// <summary>
        /// <see cref="OrderDetails.Auxiliaries"/>
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail Auxiliaries
        {
            // Returns the entity's own AuxiliaryDetail object, or null with no entity. There is no
            // setter, so changes made on the returned object go through neither
            // RaisePropertyChanged nor AddConditionalIsDirty in this class.
            get { return Entity?.Auxiliaries; }
        }

        /// <summary>
        /// Lives only on the wrapper and starts at its type's default until assigned; it is never
        /// read from or written to Entity.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Accounts.ApplicableAccountAuxiliaries _applicableAuxFlags;
        /// <summary>
        /// The sub-codes the order's account takes.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Accounts.ApplicableAccountAuxiliaries ApplicableAuxFlags
        {
            get { return _applicableAuxFlags; }
            set { Set(() => ApplicableAuxFlags, ref _applicableAuxFlags, value); }
        }

        // The sub-codes chosen for the copy; kept apart from Auxiliaries, the source order's own.
        private string _claimsIdentifier;
        /// <summary>
        /// Like the other identifiers that follow, this one is stored only on the wrapper through
        /// Set; none of them writes to Entity or calls AddConditionalIsDirty.
        /// </summary>
        public string ClaimsIdentifier
        {
            get { return _claimsIdentifier; }
            set { Set(() => ClaimsIdentifier, ref _claimsIdentifier, value); }
        }

        private string _crewRankIdentifier;
        public string CrewRankIdentifier
        {
            get { return _crewRankIdentifier; }
            set { Set(() => CrewRankIdentifier, ref _crewRankIdentifier, value); }
        }

        private string _general1Identifier;
        public string General1Identifier
        {
            get { return _general1Identifier; }
            set { Set(() => General1Identifier, ref _general1Identifier, value); }
        }

        private string _general3Identifier;
        public string General3Identifier
        {
            get { return _general3Identifier; }
            set { Set(() => General3Identifier, ref _general3Identifier, value); }
        }

        private string _nationalityIdentifier;
        public string NationalityIdentifier
        {
            get { return _nationalityIdentifier; }
            set { Set(() => NationalityIdentifier, ref _nationalityIdentifier, value); }
        }

        private string _seasonalIdentifier;
        public string SeasonalIdentifier
        {
            get { return _seasonalIdentifier; }
            set { Set(() => SeasonalIdentifier, ref _seasonalIdentifier, value); }
        }

        private string _vesselManagementIdentifier;
        public string VesselManagementIdentifier
        {
            get { return _vesselManagementIdentifier; }
            // Last of the seven wrapper-held identifiers. A new identifier added alongside them
            // needs its own private field, since Set writes through the ref it is given.
            set { Set(() => VesselManagementIdentifier, ref _vesselManagementIdentifier, value); }
        }
    }
}
