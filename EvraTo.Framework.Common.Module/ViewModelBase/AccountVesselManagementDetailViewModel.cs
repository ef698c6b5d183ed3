/*
 * Wraps an AccountVesselManagementDetail entity so views can read and edit it through
 * change-notifying properties. Each getter reads straight from the wrapped entity and yields the
 * type's default when no entity is held. Each setter writes through only when an entity exists and
 * the new value differs, then raises PropertyChanged for that property and calls
 * AddConditionalIsDirty, in that order. The two constructors that hand an entity to the base
 * finish by calling AfterInitialised, while the parameterless one skips it. Subclasses adjust
 * behaviour through virtual hooks: one after construction, two after VesId or WelnerenAuxcode
 * actually change, and one that may rewrite an incoming WelnerenAuxcode before it is compared.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An account vessel management detail, as its views show and edit it.
    /// </summary>
    public class AccountVesselManagementDetailViewModel : BaseEntityWrapper<AccountVesselManagementDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity: it passes false as the base's third argument, where the
        /// new-record constructor passes true, and forwards the dirty-marking and
        /// delete-confirmation flags unchanged.
        /// </summary>
        public AccountVesselManagementDetailViewModel(AccountVesselManagementDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // AfterInitialised runs after the base constructor has finished, so an override can
            // already read Entity and these properties. Because it is virtual and called from this
            // constructor, it runs before any subclass constructor body, so fields assigned in
            // that body are not yet set.
            AfterInitialised();
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public AccountVesselManagementDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AccountVesselManagementDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
            // This is the same hook as for an existing entity, but here it sees the freshly
            // created AccountVesselManagementDetail, so an override can seed values on a new
            // record before any edit.
            AfterInitialised();
        }

        /// <summary>
        /// Chains to the base's parameterless constructor and never calls AfterInitialised, so
        /// setup done in an override is skipped when this constructor is used. If no entity is
        /// held, reads return defaults and writes are dropped.
        /// </summary>
        public AccountVesselManagementDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountVesselManagementDetail.WelnerenId"/>
        /// </summary>
        public string WelnerenId
        {
            // The null-conditional read yields null when no entity is held, the same result as the
            // default(string) used by the other getters.
            get { return Entity?.WelnerenId; }
            set
            {
                // Static Equals compares strings by value, ordinally and case-sensitively. Setting
                // "ab" over "ab" changes nothing, while "AB" over "ab" counts as a change. With no
                // entity the assignment is silently dropped.
                if (Entity != null && !Equals(Entity.WelnerenId, value))
                {
                    Entity.WelnerenId = value;
                    RaisePropertyChanged(() => WelnerenId);
                    // Reached only after a real change and after the notification, so re-assigning
                    // the current value never marks anything dirty.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselManagementDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                    // Runs last, only when the value differed, once the entity holds the new VesId
                    // and listeners have been notified. An override that sets other properties
                    // here triggers their own notifications and dirty marking when those values
                    // change.
                    AfterVesIdChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselManagementDetail.WelnerenAuxcode"/>
        /// </summary>
        public string WelnerenAuxcode
        {
            get { return Entity != null ? Entity.WelnerenAuxcode : default(string); }
            set
            {
                // Runs before both the null-entity check and the comparison, so an override sees
                // every assigned value, even with no entity, and the comparison uses whatever the
                // override leaves in value. For example, if an override trims "X1 " to "X1" while
                // the entity already holds "X1", the assignment becomes a no-op.
                BeforeWelnerenAuxcodeChanging(ref value);
                if (Entity != null && !Equals(Entity.WelnerenAuxcode, value))
                {
                    Entity.WelnerenAuxcode = value;
                    RaisePropertyChanged(() => WelnerenAuxcode);
                    AddConditionalIsDirty();
                    // Fires only when the possibly rewritten value differed from the stored one.
                    AfterWelnerenAuxcodeChanged();
                }
            }
        }
        #endregion

        #region Hooks

        /// <summary>
        /// Called once the wrapper holds its entity, at the end of its construction.
        /// </summary>
        protected virtual void AfterInitialised()
        {
        }

        /// <summary>
        /// Called after VesId has changed.
        /// </summary>
        protected virtual void AfterVesIdChanged()
        {
        }

        /// <summary>
        /// Called after WelnerenAuxcode has changed.
        /// </summary>
        protected virtual void AfterWelnerenAuxcodeChanged()
        {
        }

        /// <summary>
        /// Called with the new value before WelnerenAuxcode changes; the override may change the value.
        /// </summary>
        protected virtual void BeforeWelnerenAuxcodeChanging(ref string value)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountVesselManagementDetail.VmoId"/>
        /// </summary>
        public string VmoId
        {
            get { return Entity != null ? Entity.VmoId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VmoId, value))
                {
                    Entity.VmoId = value;
                    RaisePropertyChanged(() => VmoId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselManagementDetail.WelnerenManageStart"/>
        /// </summary>
        public DateTime? WelnerenManageStart
        {
            // Boxed nullable DateTime values compare by value, so null equals null. Null against
            // any date, or two dates one tick apart, counts as a change. Dates with equal ticks
            // but a different Kind count as equal.
            get { return Entity != null ? Entity.WelnerenManageStart : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.WelnerenManageStart, value))
                {
                    Entity.WelnerenManageStart = value;
                    RaisePropertyChanged(() => WelnerenManageStart);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselManagementDetail.WelnerenManageEnd"/>
        /// </summary>
        public DateTime? WelnerenManageEnd
        {
            get { return Entity != null ? Entity.WelnerenManageEnd : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.WelnerenManageEnd, value))
                {
                    Entity.WelnerenManageEnd = value;
                    RaisePropertyChanged(() => WelnerenManageEnd);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselManagementDetail.WelnerenAlternativeCode"/>
        /// </summary>
        public string WelnerenAlternativeCode
        {
            get { return Entity != null ? Entity.WelnerenAlternativeCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WelnerenAlternativeCode, value))
                {
                    Entity.WelnerenAlternativeCode = value;
                    RaisePropertyChanged(() => WelnerenAlternativeCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselManagementDetail.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselManagementDetail.WelnerenVesselName"/>
        /// </summary>
        public string WelnerenVesselName
        {
            get { return Entity != null ? Entity.WelnerenVesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WelnerenVesselName, value))
                {
                    Entity.WelnerenVesselName = value;
                    RaisePropertyChanged(() => WelnerenVesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselManagementDetail.WelnerenPurchEnd"/>
        /// </summary>
        public DateTime? WelnerenPurchEnd
        {
            get { return Entity != null ? Entity.WelnerenPurchEnd : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.WelnerenPurchEnd, value))
                {
                    Entity.WelnerenPurchEnd = value;
                    RaisePropertyChanged(() => WelnerenPurchEnd);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselManagementDetail.VesselManagementOfficeType"/>
        /// </summary>
        public AccountVesselManagementOfficeTypeDetail VesselManagementOfficeType
        {
            // This reference type is compared with its own Equals, which is reference identity
            // unless the type overrides it. Without such an override, assigning a different
            // instance with the same content still notifies and marks dirty.
            get { return Entity != null ? Entity.VesselManagementOfficeType : default(AccountVesselManagementOfficeTypeDetail); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselManagementOfficeType, value))
                {
                    Entity.VesselManagementOfficeType = value;
                    RaisePropertyChanged(() => VesselManagementOfficeType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselManagementDetail.Vessel"/>
        /// </summary>
        public AccountVesselDetail Vessel
        {
            get { return Entity != null ? Entity.Vessel : default(AccountVesselDetail); }
            set
            {
                // The vessel is stored as a plain AccountVesselDetail, not wrapped in an
                // AccountVesselDetailViewModel, so edits made on it later do not pass through this
                // setter.
                if (Entity != null && !Equals(Entity.Vessel, value))
                {
                    Entity.Vessel = value;
                    RaisePropertyChanged(() => Vessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselManagementDetail.CmpId"/>
        /// </summary>
        public string CmpId
        {
            get { return Entity != null ? Entity.CmpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselManagementDetail.VesselResponsibilityServices"/>
        /// </summary>
        public SpecialisedObservableCollection<AccountVesselResponsibilityServiceDetail> VesselResponsibilityServices
        {
            // Only replacing the whole collection passes through this setter. Adding, removing or
            // editing items inside it raises no PropertyChanged for this property and does not
            // call AddConditionalIsDirty from here.
            get { return Entity != null ? Entity.VesselResponsibilityServices : default(SpecialisedObservableCollection<AccountVesselResponsibilityServiceDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselResponsibilityServices, value))
                {
                    Entity.VesselResponsibilityServices = value;
                    RaisePropertyChanged(() => VesselResponsibilityServices);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselManagementDetail.WelnerenOwner"/>
        /// </summary>
        public string WelnerenOwner
        {
            get { return Entity != null ? Entity.WelnerenOwner : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WelnerenOwner, value))
                {
                    Entity.WelnerenOwner = value;
                    RaisePropertyChanged(() => WelnerenOwner);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
