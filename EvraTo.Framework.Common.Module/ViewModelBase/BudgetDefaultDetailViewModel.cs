/*
 * Wraps a budget default detail for editing. Each entity-backed property reads its entity field,
 * falling back to the type's default when there is no entity. It writes back only when an entity
 * is present and the value differs, then raises a change notice and calls AddConditionalIsDirty.
 * The picked lookups and the DateTime? years are kept only in this view model: their setters call
 * Set and nothing else, so they never write to the entity or mark it dirty. Picking a crew vessel
 * type or sub type runs crewVesselTypeChanged or crewVesselSubTypeChanged, which the owner must
 * assign for the pick to trigger anything.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget default detail, as its views show and edit it.
    /// </summary>
    public class BudgetDefaultDetailViewModel : BaseEntityWrapper<BudgetDefaultDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false in the base slot that other budget wrappers fill with isNewRecord, so every
        /// detail wrapped here is treated as an existing record. isStartMarkingDirty and
        /// showDeleteConfirmation are passed through unchanged.
        /// </summary>
        public BudgetDefaultDetailViewModel(BudgetDefaultDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetDefaultDetail.FromVesselAge"/>
        /// </summary>
        public decimal FromVesselAge
        {
            // With no entity the getter yields 0m, which reads the same as a stored age of zero.
            get { return Entity != null ? Entity.FromVesselAge : default(decimal); }
            set
            {
                // Object.Equals boxes both decimals and compares them by value, so writing 5.00
                // over a stored 5.0 is no change: the entity keeps 5.0, no notice is raised and
                // the record stays clean. The same check makes every assignment a no-op while
                // Entity is null.
                if (Entity != null && !Equals(Entity.FromVesselAge, value))
                {
                    // The entity is written before the notice so listeners that read FromVesselAge
                    // see the new value; dirty marking comes last, and only after a real change.
                    Entity.FromVesselAge = value;
                    RaisePropertyChanged(() => FromVesselAge);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDefaultDetail.ToVesselAge"/>
        /// </summary>
        public decimal ToVesselAge
        {
            // Nothing here ties ToVesselAge to FromVesselAge; each end is set on its own, so From
            // 10 and To 5 are both accepted as written.
            get { return Entity != null ? Entity.ToVesselAge : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.ToVesselAge, value))
                {
                    Entity.ToVesselAge = value;
                    RaisePropertyChanged(() => ToVesselAge);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDefaultDetail.TradingAreaId"/>
        /// </summary>
        public string TradingAreaId
        {
            // The null-conditional read gives null when there is no entity, the same result the
            // ternary form gives for reference types in the other properties.
            get { return Entity?.TradingAreaId; }
            set
            {
                // Object.Equals on strings is ordinal and case-sensitive, so changing only the
                // case of an id, e.g. abc to ABC, counts as an edit and marks the record dirty;
                // null to an empty string also counts as a change.
                if (Entity != null && !Equals(Entity.TradingAreaId, value))
                {
                    Entity.TradingAreaId = value;
                    RaisePropertyChanged(() => TradingAreaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDefaultDetail.BudgetYear"/>
        /// </summary>
        public int BudgetYear
        {
            // Reads 0 with no entity. This integer is separate from the DateTime? CrewBudgetYear
            // below, and setting one leaves the other unchanged.
            get { return Entity != null ? Entity.BudgetYear : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetYear, value))
                {
                    Entity.BudgetYear = value;
                    RaisePropertyChanged(() => BudgetYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDefaultDetail.CrewVesSubTypeID"/>
        /// </summary>
        public string CrewVesSubTypeID
        {
            // Setting this id directly does not run crewVesselSubTypeChanged; only assigning
            // SelectedSubVesselType does.
            get { return Entity?.CrewVesSubTypeID; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewVesSubTypeID, value))
                {
                    Entity.CrewVesSubTypeID = value;
                    RaisePropertyChanged(() => CrewVesSubTypeID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDefaultDetail.Costbasis"/>
        /// </summary>
        public CostBasis Costbasis
        {
            // With no entity this returns default(CostBasis), the enum's zero value.
            get { return Entity != null ? Entity.Costbasis : default(CostBasis); }
            set
            {
                // Enum values are boxed and compared by value, so assigning the member already
                // stored raises nothing and leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.Costbasis, value))
                {
                    Entity.Costbasis = value;
                    RaisePropertyChanged(() => Costbasis);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDefaultDetail.OfficerNationalityId"/>
        /// </summary>
        public string OfficerNationalityId
        {
            get { return Entity?.OfficerNationalityId; }
            set
            {
                if (Entity != null && !Equals(Entity.OfficerNationalityId, value))
                {
                    Entity.OfficerNationalityId = value;
                    RaisePropertyChanged(() => OfficerNationalityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDefaultDetail.RatingNationalityId"/>
        /// </summary>
        public string RatingNationalityId
        {
            get { return Entity?.RatingNationalityId; }
            set
            {
                if (Entity != null && !Equals(Entity.RatingNationalityId, value))
                {
                    Entity.RatingNationalityId = value;
                    RaisePropertyChanged(() => RatingNationalityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDefaultDetail.FlagId"/>
        /// </summary>
        public string FlagId
        {
            get { return Entity?.FlagId; }
            set
            {
                if (Entity != null && !Equals(Entity.FlagId, value))
                {
                    Entity.FlagId = value;
                    RaisePropertyChanged(() => FlagId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDefaultDetail.FromBudgetYear"/>
        /// </summary>
        public int FromBudgetYear
        {
            // A plain int on the entity; the DateTime? BudgetFromYear below does not feed it,
            // since that property's setter only stores its own field.
            get { return Entity != null ? Entity.FromBudgetYear : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.FromBudgetYear, value))
                {
                    Entity.FromBudgetYear = value;
                    RaisePropertyChanged(() => FromBudgetYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDefaultDetail.ToBudgetYear"/>
        /// </summary>
        public int ToBudgetYear
        {
            // No order between FromBudgetYear and ToBudgetYear is enforced here; each is written
            // independently.
            get { return Entity != null ? Entity.ToBudgetYear : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ToBudgetYear, value))
                {
                    Entity.ToBudgetYear = value;
                    RaisePropertyChanged(() => ToBudgetYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDefaultDetail.VictualingRate"/>
        /// </summary>
        public decimal VictualingRate
        {
            get { return Entity != null ? Entity.VictualingRate : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.VictualingRate, value))
                {
                    Entity.VictualingRate = value;
                    RaisePropertyChanged(() => VictualingRate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDefaultDetail.CrewVesTypeID"/>
        /// </summary>
        public string CrewVesTypeID
        {
            get { return Entity?.CrewVesTypeID; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewVesTypeID, value))
                {
                    Entity.CrewVesTypeID = value;
                    RaisePropertyChanged(() => CrewVesTypeID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDefaultDetail.TechnicalVesTypeIds"/>
        /// </summary>
        public string TechnicalVesTypeIds
        {
            get { return Entity?.TechnicalVesTypeIds; }
            set
            {
                if (Entity != null && !Equals(Entity.TechnicalVesTypeIds, value))
                {
                    Entity.TechnicalVesTypeIds = value;
                    RaisePropertyChanged(() => TechnicalVesTypeIds);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDefaultDetail.TechnicalVesTypeDescription"/>
        /// </summary>
        public string TechnicalVesTypeDescription
        {
            // Stored independently of TechnicalVesTypeIds; setting the ids does not refresh this
            // description, and the reverse holds too.
            get { return Entity?.TechnicalVesTypeDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.TechnicalVesTypeDescription, value))
                {
                    Entity.TechnicalVesTypeDescription = value;
                    RaisePropertyChanged(() => TechnicalVesTypeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDefaultDetail.TechnicalVesSubTypeIds"/>
        /// </summary>
        public string TechnicalVesSubTypeIds
        {
            get { return Entity?.TechnicalVesSubTypeIds; }
            set
            {
                if (Entity != null && !Equals(Entity.TechnicalVesSubTypeIds, value))
                {
                    Entity.TechnicalVesSubTypeIds = value;
                    RaisePropertyChanged(() => TechnicalVesSubTypeIds);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDefaultDetail.TechnicalVesSubTypeDescription"/>
        /// </summary>
        public string TechnicalVesSubTypeDescription
        {
            get { return Entity?.TechnicalVesSubTypeDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.TechnicalVesSubTypeDescription, value))
                {
                    Entity.TechnicalVesSubTypeDescription = value;
                    RaisePropertyChanged(() => TechnicalVesSubTypeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDefaultDetail.WagesScaleTypeId"/>
        /// </summary>
        public string WagesScaleTypeId
        {
            // Setting SelectedWageScale leaves this id unchanged; the id and the lookup are
            // assigned separately.
            get { return Entity?.WagesScaleTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.WagesScaleTypeId, value))
                {
                    Entity.WagesScaleTypeId = value;
                    RaisePropertyChanged(() => WagesScaleTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDefaultDetail.WageGroupId"/>
        /// </summary>
        public string WageGroupId
        {
            // Setting SelectedWageGroup leaves this id unchanged, just as setting this id leaves
            // the lookup alone.
            get { return Entity?.WageGroupId; }
            set
            {
                if (Entity != null && !Equals(Entity.WageGroupId, value))
                {
                    Entity.WageGroupId = value;
                    RaisePropertyChanged(() => WageGroupId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Backing field for the picked wage group lookup; it lives only in the view model, not in
        /// the entity.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedWageGroup;

        /// <summary>
        /// The wage group picked.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedWageGroup
        {
            get { return _selectedWageGroup; }
            // Only Set is called, with no AddConditionalIsDirty, so choosing a different lookup on
            // its own does not mark the record dirty.
            set { Set(() => SelectedWageGroup, ref _selectedWageGroup, value); }
        }

        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedWageScale;

        /// <summary>
        /// The wage scale picked.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedWageScale
        {
            get { return _selectedWageScale; }
            set { Set(() => SelectedWageScale, ref _selectedWageScale, value); }
        }

        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedTradingArea;

        /// <summary>
        /// The trading area picked.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedTradingArea
        {
            get { return _selectedTradingArea; }
            set { Set(() => SelectedTradingArea, ref _selectedTradingArea, value); }
        }

        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedFlag;

        /// <summary>
        /// The flag picked.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedFlag
        {
            get { return _selectedFlag; }
            set { Set(() => SelectedFlag, ref _selectedFlag, value); }
        }

        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedCBA;

        /// <summary>
        /// The CBA picked.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedCBA
        {
            get { return _selectedCBA; }
            set { Set(() => SelectedCBA, ref _selectedCBA, value); }
        }

        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedCostBasis;

        /// <summary>
        /// The cost basis picked.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedCostBasis
        {
            get { return _selectedCostBasis; }
            set { Set(() => SelectedCostBasis, ref _selectedCostBasis, value); }
        }

        /// <summary>
        /// Null until a date is assigned; nothing in this class copies it from or to the entity.
        /// </summary>
        private DateTime? _budgetFromYear;

        /// <summary>
        /// The first budget year (its year is used).
        /// </summary>
        public DateTime? BudgetFromYear
        {
            get { return _budgetFromYear; }
            // Stores the date only: FromBudgetYear on the entity is not updated and the record is
            // not marked dirty.
            set { Set(() => BudgetFromYear, ref _budgetFromYear, value); }
        }

        private DateTime? _budgetToYear;

        /// <summary>
        /// The last budget year (its year is used).
        /// </summary>
        public DateTime? BudgetToYear
        {
            get { return _budgetToYear; }
            set { Set(() => BudgetToYear, ref _budgetToYear, value); }
        }

        private DateTime? _crewBudgetYear;

        /// <summary>
        /// The crew budget's year (its year is used).
        /// </summary>
        public DateTime? CrewBudgetYear
        {
            // A DateTime? here, whereas the entity's BudgetYear is an int; setting this does not
            // change that int.
            get { return _crewBudgetYear; }
            set { Set(() => CrewBudgetYear, ref _crewBudgetYear, value); }
        }

        /// <summary>
        /// Called when the crew vessel type changes, so the sub types are loaded again.
        /// </summary>
        public Action crewVesselTypeChanged;

        /// <summary>
        /// Called when the crew vessel sub type changes, so the crew complement is loaded again.
        /// </summary>
        public Action crewVesselSubTypeChanged;

        /// <summary>
        /// Backing fields for the two crew vessel pickers; unlike the other lookups, their setters
        /// also run a callback.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedVesselType;
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedSubVesselType;

        /// <summary>
        /// The crew vessel type picked.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedVesselType
        {
            get { return _selectedVesselType; }
            set
            {
                // The callback runs only when Set reports a change by returning true, after Set
                // has stored the new lookup through the ref, so the callback can read the new
                // SelectedVesselType.
                if (Set(() => SelectedVesselType, ref _selectedVesselType, value))
                {
                    // The null-conditional call means that if the owner leaves the field
                    // unassigned, the pick changes and nothing is reloaded. Because it is a public
                    // field, assigning it replaces any earlier handler.
                    crewVesselTypeChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// The crew vessel sub type picked.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedSubVesselType
        {
            get { return _selectedSubVesselType; }
            set
            {
                // Works like the vessel type picker, running crewVesselSubTypeChanged only on a
                // reported change. Changing the vessel type does not clear this sub type in this
                // class.
                if (Set(() => SelectedSubVesselType, ref _selectedSubVesselType, value))
                {
                    crewVesselSubTypeChanged?.Invoke();
                }
            }
        }
    }
}
