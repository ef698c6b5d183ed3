/*
 * Holds the request used to create, clone or renew a budget option, wrapping a
 * CreateBudgetOptionRequest entity whose fields views bind to directly. Entity-backed properties
 * follow one pattern: read through Entity, and on a differing write update it, raise the change
 * notification and call AddConditionalIsDirty. CloneBudgetYear and ChartOfAccountId also invoke
 * caller-assigned callbacks between the notification and AddConditionalIsDirty, so owning screens
 * can react. A second group of properties lives only in the view model, changes through Set, and
 * is never copied into Entity here. The two nationality properties in that group fire
 * OnNationlitiesChanged.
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
    /// A create budget option request, as its views show and edit it.
    /// </summary>
    public class CreateBudgetOptionRequestViewModel : BaseEntityWrapper<CreateBudgetOptionRequest>
    {
        #region Constructors

        /// <summary>
        /// Wraps a request that already exists, with false as the third base argument. The
        /// constructor below builds an empty request and passes true there, with the last flag
        /// fixed to true.
        /// </summary>
        public CreateBudgetOptionRequestViewModel(CreateBudgetOptionRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CreateBudgetOptionRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CreateBudgetOptionRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.CloneBudgetYear"/>
        /// </summary>
        public DateTime? CloneBudgetYear
        {
            // For nullable fields the null-conditional read returns null without an entity.
            // Non-nullable fields further down use a ternary with the type's default instead.
            get { return Entity?.CloneBudgetYear; }
            set
            {
                // DateTime equality compares ticks only. Picking the same date with a different
                // time of day is a change and still fires OnCloneBudgetYearChange, even if the
                // year is unchanged.
                if (Entity != null && !Equals(Entity.CloneBudgetYear, value))
                {
                    Entity.CloneBudgetYear = value;
                    RaisePropertyChanged(() => CloneBudgetYear);
                    // Runs after the entity holds the new value and the change has been raised, so
                    // a handler reading CloneBudgetYear sees the new date. It runs before
                    // AddConditionalIsDirty, and nothing is called if no handler is assigned.
                    OnCloneBudgetYearChange?.Invoke();
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.Action"/>
        /// </summary>
        public string Action
        {
            get { return Entity?.Action; }
            set
            {
                if (Entity != null && !Equals(Entity.Action, value))
                {
                    Entity.Action = value;
                    RaisePropertyChanged(() => Action);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.BudgetVesselDetails"/>
        /// </summary>
        public CreateBudgetVesselDetails BudgetVesselDetails
        {
            // Returns the entity's nested object itself. Edits to its members go straight into the
            // entity without passing through this setter, so they raise nothing here and do not
            // call AddConditionalIsDirty.
            get { return Entity != null ? Entity.BudgetVesselDetails : default(CreateBudgetVesselDetails); }
            set
            {
                // object.Equals falls back to reference equality unless CreateBudgetVesselDetails
                // overrides it. Under reference equality, a fresh instance with identical contents
                // would count as a change.
                if (Entity != null && !Equals(Entity.BudgetVesselDetails, value))
                {
                    Entity.BudgetVesselDetails = value;
                    RaisePropertyChanged(() => BudgetVesselDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.ActionType"/>
        /// </summary>
        public BudgetActionType? ActionType
        {
            get { return Entity?.ActionType; }
            set
            {
                // Nullable enums box to the enum value or null. Moving from null to the enum's
                // zero value counts as a change.
                if (Entity != null && !Equals(Entity.ActionType, value))
                {
                    Entity.ActionType = value;
                    RaisePropertyChanged(() => ActionType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.CopyDataOption"/>
        /// </summary>
        public BudgetCopyOption? CopyDataOption
        {
            get { return Entity?.CopyDataOption; }
            set
            {
                if (Entity != null && !Equals(Entity.CopyDataOption, value))
                {
                    Entity.CopyDataOption = value;
                    RaisePropertyChanged(() => CopyDataOption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.ChartOfAccountId"/>
        /// </summary>
        public string ChartOfAccountId
        {
            get { return Entity?.ChartOfAccountId; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartOfAccountId, value))
                {
                    Entity.ChartOfAccountId = value;
                    RaisePropertyChanged(() => ChartOfAccountId);
                    // Fires only when the chart of accounts actually changes, after the entity is
                    // updated and the notification raised. IsCopyFromTechnicalEnable is not
                    // recomputed anywhere in this class, so this callback is the only extra signal
                    // a chart change gives.
                    OnChartOfAccountsChanged?.Invoke();
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.BudgetOptionStatusId"/>
        /// </summary>
        public string BudgetOptionStatusId
        {
            get { return Entity?.BudgetOptionStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetOptionStatusId, value))
                {
                    Entity.BudgetOptionStatusId = value;
                    RaisePropertyChanged(() => BudgetOptionStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.IsCopyTechnicalBudget"/>
        /// </summary>
        public Boolean IsCopyTechnicalBudget
        {
            // Non-nullable bool, so a missing entity reads false rather than null, unlike the
            // three-state IsCrewComplementChanged below.
            get { return Entity != null ? Entity.IsCopyTechnicalBudget : default(Boolean); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCopyTechnicalBudget, value))
                {
                    Entity.IsCopyTechnicalBudget = value;
                    RaisePropertyChanged(() => IsCopyTechnicalBudget);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.CloneBudgetOptionId"/>
        /// </summary>
        public string CloneBudgetOptionId
        {
            get { return Entity?.CloneBudgetOptionId; }
            set
            {
                if (Entity != null && !Equals(Entity.CloneBudgetOptionId, value))
                {
                    Entity.CloneBudgetOptionId = value;
                    RaisePropertyChanged(() => CloneBudgetOptionId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.BudgetOptionId"/>
        /// </summary>
        public string BudgetOptionId
        {
            get { return Entity?.BudgetOptionId; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetOptionId, value))
                {
                    Entity.BudgetOptionId = value;
                    RaisePropertyChanged(() => BudgetOptionId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.IsCopyAssumptionData"/>
        /// </summary>
        public Boolean IsCopyAssumptionData
        {
            get { return Entity != null ? Entity.IsCopyAssumptionData : default(Boolean); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCopyAssumptionData, value))
                {
                    Entity.IsCopyAssumptionData = value;
                    RaisePropertyChanged(() => IsCopyAssumptionData);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.IsCrewComplementChanged"/>
        /// </summary>
        public Boolean? IsCrewComplementChanged
        {
            // Holds three states: null, true or false. The setter treats null to false as a
            // change, because a boxed false is not equal to null.
            get { return Entity?.IsCrewComplementChanged; }
            set
            {
                if (Entity != null && !Equals(Entity.IsCrewComplementChanged, value))
                {
                    Entity.IsCrewComplementChanged = value;
                    RaisePropertyChanged(() => IsCrewComplementChanged);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.CollectiveBargainingAggrementTypeId"/>
        /// </summary>
        public string CollectiveBargainingAggrementTypeId
        {
            get { return Entity?.CollectiveBargainingAggrementTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.CollectiveBargainingAggrementTypeId, value))
                {
                    Entity.CollectiveBargainingAggrementTypeId = value;
                    RaisePropertyChanged(() => CollectiveBargainingAggrementTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.OverlapOfficer"/>
        /// </summary>
        public decimal? OverlapOfficer
        {
            // Decimal equality ignores scale, so changing 1.5 to 1.50 is not a change, while
            // changing null to 0 is. OverlapRating below behaves the same way.
            get { return Entity?.OverlapOfficer; }
            set
            {
                if (Entity != null && !Equals(Entity.OverlapOfficer, value))
                {
                    Entity.OverlapOfficer = value;
                    RaisePropertyChanged(() => OverlapOfficer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.OverlapRating"/>
        /// </summary>
        public decimal? OverlapRating
        {
            get { return Entity?.OverlapRating; }
            set
            {
                if (Entity != null && !Equals(Entity.OverlapRating, value))
                {
                    Entity.OverlapRating = value;
                    RaisePropertyChanged(() => OverlapRating);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.BudgetName"/>
        /// </summary>
        public string BudgetName
        {
            get { return Entity?.BudgetName; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetName, value))
                {
                    Entity.BudgetName = value;
                    RaisePropertyChanged(() => BudgetName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.BudgetYear"/>
        /// </summary>
        public int BudgetYear
        {
            // A missing entity reads 0 here, which cannot be told apart from a year actually set
            // to 0.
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
        /// <see cref="CreateBudgetOptionRequest.TradingAreaId"/>
        /// </summary>
        public string TradingAreaId
        {
            get { return Entity?.TradingAreaId; }
            set
            {
                if (Entity != null && !Equals(Entity.TradingAreaId, value))
                {
                    Entity.TradingAreaId = value;
                    RaisePropertyChanged(() => TradingAreaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.BidRequestId"/>
        /// </summary>
        public string BidRequestId
        {
            get { return Entity?.BidRequestId; }
            set
            {
                if (Entity != null && !Equals(Entity.BidRequestId, value))
                {
                    Entity.BidRequestId = value;
                    RaisePropertyChanged(() => BidRequestId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.BudgetBidRequestType"/>
        /// </summary>
        public BudgetBidRequestType BudgetBidRequestType
        {
            // Non-nullable enum, so with no entity this reads as the enum's zero value.
            get { return Entity != null ? Entity.BudgetBidRequestType : default(BudgetBidRequestType); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetBidRequestType, value))
                {
                    Entity.BudgetBidRequestType = value;
                    RaisePropertyChanged(() => BudgetBidRequestType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.BudgetOptionNumber"/>
        /// </summary>
        public string BudgetOptionNumber
        {
            get { return Entity?.BudgetOptionNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetOptionNumber, value))
                {
                    Entity.BudgetOptionNumber = value;
                    RaisePropertyChanged(() => BudgetOptionNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.CurrencyId"/>
        /// </summary>
        public string CurrencyId
        {
            get { return Entity?.CurrencyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CurrencyId, value))
                {
                    Entity.CurrencyId = value;
                    RaisePropertyChanged(() => CurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.BudgetMonth"/>
        /// </summary>
        public int BudgetMonth
        {
            // There is no range check. Any int, including 0 or 13, is stored as given and marks
            // the record when it differs.
            get { return Entity != null ? Entity.BudgetMonth : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetMonth, value))
                {
                    Entity.BudgetMonth = value;
                    RaisePropertyChanged(() => BudgetMonth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            // Behaves like CloneBudgetYear but has no callback, so only the notification and
            // AddConditionalIsDirty follow a change. EndDate below works the same way.
            get { return Entity?.StartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            get { return Entity?.EndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.BudgetSpecificationType"/>
        /// </summary>
        public int? BudgetSpecificationType
        {
            get { return Entity?.BudgetSpecificationType; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetSpecificationType, value))
                {
                    Entity.BudgetSpecificationType = value;
                    RaisePropertyChanged(() => BudgetSpecificationType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.WageGroupId"/>
        /// </summary>
        public string WageGroupId
        {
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

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.WagesId"/>
        /// </summary>
        public string WagesId
        {
            get { return Entity?.WagesId; }
            set
            {
                if (Entity != null && !Equals(Entity.WagesId, value))
                {
                    Entity.WagesId = value;
                    RaisePropertyChanged(() => WagesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetOptionRequest.BudgetManagementType"/>
        /// </summary>
        public ManagementType BudgetManagementType
        {
            // This is the entity's typed value. BudgetManagementTypeId further down is a separate
            // string held only in the view model, and neither setter updates the other.
            get { return Entity != null ? Entity.BudgetManagementType : default(ManagementType); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetManagementType, value))
                {
                    Entity.BudgetManagementType = value;
                    RaisePropertyChanged(() => BudgetManagementType);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Clone and renew

        /// <summary>
        /// Called when the chart of accounts changes.
        /// </summary>
        public System.Action OnChartOfAccountsChanged { get; set; }

        /// <summary>
        /// Called when the year to clone from changes.
        /// </summary>
        public System.Action OnCloneBudgetYearChange { get; set; }

        /// <summary>
        /// Called when the officers' or the ratings' nationality changes.
        /// </summary>
        public System.Action OnNationlitiesChanged { get; set; }

        /// <summary>
        /// Backing field for a copy-option key. No code here writes it into the typed
        /// CopyDataOption on the entity.
        /// </summary>
        private string _selectedCopyDataOption;

        /// <summary>
        /// The key of the crew data copy option picked (a BudgetCopyOption key).
        /// </summary>
        public string SelectedCopyDataOption
        {
            get { return _selectedCopyDataOption; }
            // Set stores the new key and raises the notification, and no follow-up runs. Keeping
            // CopyDataOption in step is left to whoever sets this.
            set { Set(() => SelectedCopyDataOption, ref _selectedCopyDataOption, value); }
        }

        /// <summary>
        /// Only stored here: its value comes from whoever assigns it, and nothing in this class
        /// reads it.
        /// </summary>
        private bool _isCopyFromTechnicalEnable;

        /// <summary>
        /// True when the technical budget can be copied: the source budget has the same chart of accounts.
        /// </summary>
        public bool IsCopyFromTechnicalEnable
        {
            get { return _isCopyFromTechnicalEnable; }
            set { Set(() => IsCopyFromTechnicalEnable, ref _isCopyFromTechnicalEnable, value); }
        }

        private string _officerNationalityId;

        /// <summary>
        /// The officers' nationality.
        /// </summary>
        public string OfficerNationalityId
        {
            get { return _officerNationalityId; }
            set
            {
                // The callback runs only when Set returns true, so assigning the same nationality
                // twice fires it once.
                if (Set(() => OfficerNationalityId, ref _officerNationalityId, value))
                {
                    // RatingNationalityId raises the same callback, and it receives no argument. A
                    // handler cannot tell from the call alone which of the two nationalities
                    // changed.
                    OnNationlitiesChanged?.Invoke();
                }
            }
        }

        private string _ratingNationalityId;

        /// <summary>
        /// The ratings' nationality.
        /// </summary>
        public string RatingNationalityId
        {
            get { return _ratingNationalityId; }
            set
            {
                if (Set(() => RatingNationalityId, ref _ratingNationalityId, value))
                {
                    OnNationlitiesChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// Not linked to StartDate, EndDate or BudgetMonth in this class. Setting any of them
        /// leaves the others as they were.
        /// </summary>
        private int _period;

        /// <summary>
        /// The budget period in months.
        /// </summary>
        public int Period
        {
            get { return _period; }
            set { Set(() => Period, ref _period, value); }
        }

        private string _budgetChartOfAccountId;

        /// <summary>
        /// The chart of accounts of the budget cloned or renewed.
        /// </summary>
        public string BudgetChartOfAccountId
        {
            // Kept apart from the entity's ChartOfAccountId. Changing it does not fire
            // OnChartOfAccountsChanged, which only the entity-backed property raises.
            get { return _budgetChartOfAccountId; }
            set { Set(() => BudgetChartOfAccountId, ref _budgetChartOfAccountId, value); }
        }

        private string _budgetManagementTypeId;

        /// <summary>
        /// The vessel's management office the budget is made for.
        /// </summary>
        public string BudgetManagementTypeId
        {
            get { return _budgetManagementTypeId; }
            set { Set(() => BudgetManagementTypeId, ref _budgetManagementTypeId, value); }
        }

        private bool _fromOperationalBudgets;

        /// <summary>
        /// True when the budget is made from the operational budgets.
        /// </summary>
        public bool FromOperationalBudgets
        {
            get { return _fromOperationalBudgets; }
            // Like the other view-model-only properties, this setter does not call
            // AddConditionalIsDirty. A change here therefore only raises the notification through
            // Set.
            set { Set(() => FromOperationalBudgets, ref _fromOperationalBudgets, value); }
        }

        private int? _budgetFromYear;

        /// <summary>
        /// The bid budget year the crew details are taken for.
        /// </summary>
        public int? BudgetFromYear
        {
            get { return _budgetFromYear; }
            // Nullable and separate from the entity's BudgetYear. An unset value stays null here
            // rather than reading 0.
            set { Set(() => BudgetFromYear, ref _budgetFromYear, value); }
        }

        /// <summary>
        /// Lets the steps that share this request drop a rule they added.
        /// </summary>
        public new void RemovePropertyValidation<T>(System.Linq.Expressions.Expression<System.Func<T>> propertyExpression)
        {
            // Declared with new, so it hides the base method rather than overriding it. A call
            // through a base-typed reference goes to the base version directly; only calls through
            // this type reach this forwarder, which does nothing but delegate.
            base.RemovePropertyValidation(propertyExpression);
        }

        #endregion
    }
}
