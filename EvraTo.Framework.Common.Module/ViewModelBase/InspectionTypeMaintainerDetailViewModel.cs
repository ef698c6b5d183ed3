/*
 * Wraps an inspection type maintainer entity for editing, and each entity-backed property reads
 * through to it. Each entity-backed setter writes only when an entity exists and the value
 * differs, then raises PropertyChanged and calls AddConditionalIsDirty. Screen-only properties
 * live in fields; they notify but never mark the record dirty. The owning screen hears of changes
 * through the ApplicableForIdChanged and IntervalApplicableChanged events after their setters, and
 * through ExternalChanges whenever the dirty state changes. Unticking interval applicability
 * leaves the stored interval values on the entity; only SetSave clears them.
 */
using System;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An inspection type maintainer detail, as its views show and edit it.
    /// </summary>
    public class InspectionTypeMaintainerDetailViewModel : BaseEntityWrapper<InspectionTypeMaintainerDetail>
    {
        #region Constructors

        /// <summary>
        /// Here the fifth base argument is the caller's showDeleteConfirmation and the third is
        /// false. The new-record constructor passes true for both.
        /// </summary>
        public InspectionTypeMaintainerDetailViewModel(InspectionTypeMaintainerDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public InspectionTypeMaintainerDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new InspectionTypeMaintainerDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InspectionTypeMaintainerDetail.VrpId"/>
        /// </summary>
        public string VrpId
        {
            // Entity-backed getters return null, or the type's default for non-nullable values,
            // when no entity is wrapped. A binding then reads an empty value instead of
            // dereferencing a null entity.
            get { return Entity?.VrpId; }
            set
            {
                // The guard makes the setter a no-op without an entity and skips notification and
                // dirty marking for an unchanged value. Strings compare by value here, so
                // assigning an equal string does nothing. Every entity-backed setter below repeats
                // this pattern.
                if (Entity != null && !Equals(Entity.VrpId, value))
                {
                    Entity.VrpId = value;
                    RaisePropertyChanged(() => VrpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMaintainerDetail.NewVrpId"/>
        /// </summary>
        public string NewVrpId
        {
            get { return Entity?.NewVrpId; }
            set
            {
                if (Entity != null && !Equals(Entity.NewVrpId, value))
                {
                    Entity.NewVrpId = value;
                    RaisePropertyChanged(() => NewVrpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMaintainerDetail.IsApplicableForAllRoles"/>
        /// </summary>
        public bool? IsApplicableForAllRoles
        {
            // Boxed nullable bools are compared, so null and false count as different: changing
            // null to false notifies and marks the record dirty.
            get { return Entity?.IsApplicableForAllRoles; }
            set
            {
                if (Entity != null && !Equals(Entity.IsApplicableForAllRoles, value))
                {
                    Entity.IsApplicableForAllRoles = value;
                    RaisePropertyChanged(() => IsApplicableForAllRoles);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMaintainerDetail.DefIntervalUnit"/>
        /// </summary>
        public string DefIntervalUnit
        {
            get { return Entity?.DefIntervalUnit; }
            set
            {
                if (Entity != null && !Equals(Entity.DefIntervalUnit, value))
                {
                    Entity.DefIntervalUnit = value;
                    RaisePropertyChanged(() => DefIntervalUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMaintainerDetail.InitialIntervalUnit"/>
        /// </summary>
        public string InitialIntervalUnit
        {
            get { return Entity?.InitialIntervalUnit; }
            set
            {
                if (Entity != null && !Equals(Entity.InitialIntervalUnit, value))
                {
                    Entity.InitialIntervalUnit = value;
                    RaisePropertyChanged(() => InitialIntervalUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMaintainerDetail.IsApplicableForAllRanks"/>
        /// </summary>
        public bool? IsApplicableForAllRanks
        {
            get { return Entity?.IsApplicableForAllRanks; }
            set
            {
                if (Entity != null && !Equals(Entity.IsApplicableForAllRanks, value))
                {
                    Entity.IsApplicableForAllRanks = value;
                    RaisePropertyChanged(() => IsApplicableForAllRanks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMaintainerDetail.VrpApplicableFor"/>
        /// </summary>
        public string VrpApplicableFor
        {
            get { return Entity?.VrpApplicableFor; }
            set
            {
                if (Entity != null && !Equals(Entity.VrpApplicableFor, value))
                {
                    Entity.VrpApplicableFor = value;
                    RaisePropertyChanged(() => VrpApplicableFor);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMaintainerDetail.IalIdInspectionRequiredDateType"/>
        /// </summary>
        public string IalIdInspectionRequiredDateType
        {
            get { return Entity?.IalIdInspectionRequiredDateType; }
            set
            {
                if (Entity != null && !Equals(Entity.IalIdInspectionRequiredDateType, value))
                {
                    Entity.IalIdInspectionRequiredDateType = value;
                    RaisePropertyChanged(() => IalIdInspectionRequiredDateType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMaintainerDetail.IsRequiredNextDueDate"/>
        /// </summary>
        public bool IsRequiredNextDueDate
        {
            // Without an entity this reads false, which a view cannot tell apart from a stored
            // false; the int properties below fall back to 0 the same way.
            get { return Entity != null ? Entity.IsRequiredNextDueDate : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsRequiredNextDueDate, value))
                {
                    Entity.IsRequiredNextDueDate = value;
                    RaisePropertyChanged(() => IsRequiredNextDueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMaintainerDetail.ApplicableForId"/>
        /// </summary>
        public string ApplicableForId
        {
            get { return Entity?.ApplicableForId; }
            set
            {
                if (Entity != null && !Equals(Entity.ApplicableForId, value))
                {
                    Entity.ApplicableForId = value;
                    RaisePropertyChanged(() => ApplicableForId);
                    AddConditionalIsDirty();
                    // Fires only after the entity holds the new value and dirty marking has run,
                    // so handlers read the updated ApplicableForId. It does not fire for an
                    // unchanged value or without an entity.
                    ApplicableForIdChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMaintainerDetail.CategoryId"/>
        /// </summary>
        public int CategoryId
        {
            get { return Entity != null ? Entity.CategoryId : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryId, value))
                {
                    Entity.CategoryId = value;
                    RaisePropertyChanged(() => CategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMaintainerDetail.TypeId"/>
        /// </summary>
        public int TypeId
        {
            // Setting TypeId or CategoryId does not update the Type or Category display text;
            // those are set separately.
            get { return Entity != null ? Entity.TypeId : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.TypeId, value))
                {
                    Entity.TypeId = value;
                    RaisePropertyChanged(() => TypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMaintainerDetail.DefaultInterval"/>
        /// </summary>
        public int? DefaultInterval
        {
            // Null and 0 count as different, so changing a stored 0 to null notifies and marks the
            // record dirty.
            get { return Entity?.DefaultInterval; }
            set
            {
                if (Entity != null && !Equals(Entity.DefaultInterval, value))
                {
                    Entity.DefaultInterval = value;
                    RaisePropertyChanged(() => DefaultInterval);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMaintainerDetail.IntervalMonths"/>
        /// </summary>
        public int? IntervalMonths
        {
            get { return Entity?.IntervalMonths; }
            set
            {
                if (Entity != null && !Equals(Entity.IntervalMonths, value))
                {
                    Entity.IntervalMonths = value;
                    RaisePropertyChanged(() => IntervalMonths);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMaintainerDetail.IsNextDueDateEditable"/>
        /// </summary>
        public bool IsNextDueDateEditable
        {
            get { return Entity != null ? Entity.IsNextDueDateEditable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsNextDueDateEditable, value))
                {
                    Entity.IsNextDueDateEditable = value;
                    RaisePropertyChanged(() => IsNextDueDateEditable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMaintainerDetail.ConductByOfficeOrThirdParty"/>
        /// </summary>
        public bool ConductByOfficeOrThirdParty
        {
            get { return Entity != null ? Entity.ConductByOfficeOrThirdParty : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.ConductByOfficeOrThirdParty, value))
                {
                    Entity.ConductByOfficeOrThirdParty = value;
                    RaisePropertyChanged(() => ConductByOfficeOrThirdParty);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMaintainerDetail.ApplicableForShipStaff"/>
        /// </summary>
        public bool ApplicableForShipStaff
        {
            get { return Entity != null ? Entity.ApplicableForShipStaff : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.ApplicableForShipStaff, value))
                {
                    Entity.ApplicableForShipStaff = value;
                    RaisePropertyChanged(() => ApplicableForShipStaff);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Called with the tick when the type is made applicable (or not) to all office roles.
        /// </summary>
        public Action<bool> IsApplicableForAllOfficeRolesChecked;

        /// <summary>
        /// Called with the tick when the type is made applicable (or not) to all vessel roles.
        /// </summary>
        public Action<bool> IsApplicableForAllVesselRolesChecked;

        /// <summary>
        /// Run when the details' dirty state changes, so the owning screen refreshes its commands.
        /// </summary>
        public Action ExternalChanges { get; set; }

        /// <summary>
        /// Raised when the applicable-for value changes (the vessel tabs show only for vessels).
        /// </summary>
        public event Action ApplicableForIdChanged;

        /// <summary>
        /// Raised when interval applicability changes (the interval units are then cleared).
        /// </summary>
        public event Action IntervalApplicableChanged;

        /// <summary>
        /// True when the inspection type is being added in this application.
        /// </summary>
        public bool IsAddInspectionThroughApplication { get; set; }

        /// <summary>
        /// Null means no explicit choice has been made, so the getter derives the answer from the
        /// stored intervals. Once set, this field overrides that derivation.
        /// </summary>
        private bool? _isIntervalApplicable;
        /// <summary>
        /// True when intervals apply; by default when a default or initial interval is stored.
        /// </summary>
        public bool? IsIntervalApplicable
        {
            // Lifted comparisons with a null int? are false. DefaultInterval 6 with IntervalMonths
            // null gives true, while both null or both 0 give false. A null entity also gives
            // false, so despite the bool? type the getter never returns null.
            get { return _isIntervalApplicable ?? (Entity != null && (Entity.DefaultInterval > 0 || Entity.IntervalMonths > 0)); }
            set
            {
                // Set's result gates the side effects: dirty marking and then the event run only
                // when the stored field changed. Changing this flag does not itself clear the
                // interval fields.
                if (Set(() => IsIntervalApplicable, ref _isIntervalApplicable, value))
                {
                    AddConditionalIsDirty();
                    IntervalApplicableChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// This and the display-text properties below are screen-only. Their setters notify but do
        /// not call AddConditionalIsDirty, so changing only these never makes the record dirty.
        /// </summary>
        private bool _isInspectionMandatory;
        /// <summary>
        /// True when the inspection is mandatory (its due date type cannot then be not applicable).
        /// </summary>
        public bool IsInspectionMandatory
        {
            get { return _isInspectionMandatory; }
            set { Set(() => IsInspectionMandatory, ref _isInspectionMandatory, value); }
        }

        private string _category;
        /// <summary>
        /// The shown name of the selected category.
        /// </summary>
        public string Category
        {
            // Display text kept beside CategoryId; the two are not kept in step by this class.
            get { return _category; }
            set { Set(() => Category, ref _category, value); }
        }

        private string _type;
        /// <summary>
        /// The shown name of the selected type.
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { Set(() => Type, ref _type, value); }
        }

        private string _intervalDescription;
        /// <summary>
        /// The shown text of the default interval unit.
        /// </summary>
        public string IntervalDescription
        {
            // Display text for DefIntervalUnit; setting DefIntervalUnit does not update it.
            get { return _intervalDescription; }
            set { Set(() => IntervalDescription, ref _intervalDescription, value); }
        }
        #endregion

        /// <summary>
        /// The base override runs first, then ExternalChanges, so the owning screen is told only
        /// after the base's own handling of the dirty change.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            ExternalChanges?.Invoke();
        }

        /// <summary>
        /// True when the details hold an unsaved change.
        /// </summary>
        public bool IsDetailsDirty()
        {
            // Reflects the inherited IsDirty only, so changes to the screen-only properties are
            // not counted.
            return IsDirty;
        }

        /// <summary>
        /// Readies the details for the save: without applicable intervals none is stored.
        /// </summary>
        public void SetSave()
        {
            // IsIntervalApplicable never returns null, so this clears the intervals whenever it is
            // false. For example, a stored DefaultInterval of 12 with the flag false becomes null.
            // Nothing happens without an entity.
            if (Entity != null && IsIntervalApplicable != true)
            {
                // The entity is written directly rather than through the properties, so these
                // clears raise no PropertyChanged and do not call AddConditionalIsDirty.
                Entity.DefaultInterval = null;
                Entity.IntervalMonths = null;
                Entity.DefIntervalUnit = null;
                Entity.InitialIntervalUnit = null;
            }
        }
    }
}
