/*
 * Wraps a CreateBudgetVesselDetails entity so views can bind to its fields. Every getter reads
 * straight from the wrapped entity, and every setter writes back to it. A setter does nothing when
 * there is no entity or the new value equals the stored one. Otherwise it stores the value, raises
 * a change notification and calls AddConditionalIsDirty. VesselSubTypeId and COAId also invoke a
 * callback that a host can assign, after the notification and before the dirty call.
 * SelectedTradingArea keeps a lookup picked in the view and pushes its Identifier into
 * TradingAreaId, so a pick goes through that property's guard and dirty path, while
 * SelectedManagementTypeId lives only in this wrapper.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A create budget vessel details, as its views show and edit it.
    /// </summary>
    public class CreateBudgetVesselDetailsViewModel : BaseEntityWrapper<CreateBudgetVesselDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an entity the caller supplies and passes false as the base's third argument, where
        /// the constructor that builds an empty entity passes true. isStartMarkingDirty and
        /// showDeleteConfirmation are forwarded unchanged.
        /// </summary>
        public CreateBudgetVesselDetailsViewModel(CreateBudgetVesselDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CreateBudgetVesselDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CreateBudgetVesselDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.VesselSubTypeId"/>
        /// </summary>
        public string VesselSubTypeId
        {
            // With no entity, the null-conditional access yields null, so a binding shows an empty
            // value instead of throwing.
            get { return Entity?.VesselSubTypeId; }
            set
            {
                // The static object.Equals treats two nulls as equal and compares strings by
                // content. Re-entering the same text therefore raises nothing and marks nothing
                // dirty. With no entity, the value is dropped and the getter keeps returning null.
                if (Entity != null && !Equals(Entity.VesselSubTypeId, value))
                {
                    // The entity is written before the notification, so handlers that read
                    // VesselSubTypeId back through the getter already see the new value.
                    Entity.VesselSubTypeId = value;
                    RaisePropertyChanged(() => VesselSubTypeId);
                    // Runs only when a host has assigned the callback. Because it comes after the
                    // write, the callback can read the new sub type id from this wrapper.
                    vesselTypeChange?.Invoke();
                    // Dirty marking comes last, so it happens only after the entity and the
                    // callback have both seen the change.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // Same read-through, compare, write, notify and mark-dirty pattern as the other plain
            // properties, with no callback.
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
        /// <see cref="CreateBudgetVesselDetails.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // CoyId is stored as given; nothing here ties it to ClientId or VesselId.
            get { return Entity?.CoyId; }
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
        /// <see cref="CreateBudgetVesselDetails.COAId"/>
        /// </summary>
        public string COAId
        {
            // COAId and ChartOfAccount are separate entity fields, and setting one leaves the
            // other as it is.
            get { return Entity?.COAId; }
            set
            {
                if (Entity != null && !Equals(Entity.COAId, value))
                {
                    Entity.COAId = value;
                    RaisePropertyChanged(() => COAId);
                    // Runs only after a real change to COAId, after the notification and before
                    // dirty marking. It is skipped when no handler is assigned.
                    vesselChartOfAccountChanged?.Invoke();
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.BudgetYear"/>
        /// </summary>
        public int? BudgetYear
        {
            // Yields null both when there is no entity and when the entity's year is unset, and a
            // reader cannot tell these apart.
            get { return Entity?.BudgetYear; }
            set
            {
                // Nullable ints are boxed for the comparison, so setting 2024 over 2024, or null
                // over null, counts as no change.
                if (Entity != null && !Equals(Entity.BudgetYear, value))
                {
                    Entity.BudgetYear = value;
                    RaisePropertyChanged(() => BudgetYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.VesselName"/>
        /// </summary>
        public string VesselName
        {
            // VesselName is independent of VesselId, so setting one does not update the other.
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
        /// <see cref="CreateBudgetVesselDetails.ManagementType"/>
        /// </summary>
        public ManagementType? ManagementType
        {
            // The entity's enum value is separate from SelectedManagementTypeId below, and this
            // code does not link the two.
            get { return Entity?.ManagementType; }
            set
            {
                if (Entity != null && !Equals(Entity.ManagementType, value))
                {
                    Entity.ManagementType = value;
                    RaisePropertyChanged(() => ManagementType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.MainEngineMaker"/>
        /// </summary>
        public string MainEngineMaker
        {
            // MainEngineMaker, MainEngineModel and MainEngineMCR are each set on their own, and
            // nothing checks them against each other.
            get { return Entity?.MainEngineMaker; }
            set
            {
                if (Entity != null && !Equals(Entity.MainEngineMaker, value))
                {
                    Entity.MainEngineMaker = value;
                    RaisePropertyChanged(() => MainEngineMaker);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.LastBudgetYear"/>
        /// </summary>
        public int LastBudgetYear
        {
            // The property is a non-nullable int, so a null-conditional read cannot be returned
            // directly. With no entity it falls back to 0.
            get { return Entity != null ? Entity.LastBudgetYear : default(int); }
            set
            {
                // Setting 0 when the stored value is already 0 is a no-op, as for any unchanged
                // value.
                if (Entity != null && !Equals(Entity.LastBudgetYear, value))
                {
                    Entity.LastBudgetYear = value;
                    RaisePropertyChanged(() => LastBudgetYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.VesselSubType"/>
        /// </summary>
        public string VesselSubType
        {
            // Changing only the sub type's display text does not invoke vesselTypeChange; that
            // fires only through VesselSubTypeId.
            get { return Entity?.VesselSubType; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselSubType, value))
                {
                    Entity.VesselSubType = value;
                    RaisePropertyChanged(() => VesselSubType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.VesselTypeId"/>
        /// </summary>
        public string VesselTypeId
        {
            // VesselTypeId has no callback, unlike VesselSubTypeId, so changing the type alone
            // does not trigger the sub type handler.
            get { return Entity?.VesselTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselTypeId, value))
                {
                    Entity.VesselTypeId = value;
                    RaisePropertyChanged(() => VesselTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.VesselType"/>
        /// </summary>
        public string VesselType
        {
            // The display text is kept apart from VesselTypeId, and both must be set for them to
            // match.
            get { return Entity?.VesselType; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselType, value))
                {
                    Entity.VesselType = value;
                    RaisePropertyChanged(() => VesselType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.IMONumber"/>
        /// </summary>
        public string IMONumber
        {
            // The IMO number is stored as a plain string; this code does no formatting or
            // validation.
            get { return Entity?.IMONumber; }
            set
            {
                if (Entity != null && !Equals(Entity.IMONumber, value))
                {
                    Entity.IMONumber = value;
                    RaisePropertyChanged(() => IMONumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.Client"/>
        /// </summary>
        public string Client
        {
            // Client text and ClientId are set independently, so a caller changing the client
            // should set both.
            get { return Entity?.Client; }
            set
            {
                if (Entity != null && !Equals(Entity.Client, value))
                {
                    Entity.Client = value;
                    RaisePropertyChanged(() => Client);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.ClientId"/>
        /// </summary>
        public string ClientId
        {
            // Same guarded write-through as Client, with no cross-update between the two.
            get { return Entity?.ClientId; }
            set
            {
                if (Entity != null && !Equals(Entity.ClientId, value))
                {
                    Entity.ClientId = value;
                    RaisePropertyChanged(() => ClientId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.VesselFlagName"/>
        /// </summary>
        public string VesselFlagName
        {
            // The flag name and VesselFlagId are separate, and neither setter touches the other.
            get { return Entity?.VesselFlagName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselFlagName, value))
                {
                    Entity.VesselFlagName = value;
                    RaisePropertyChanged(() => VesselFlagName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.VesselFlagId"/>
        /// </summary>
        public string VesselFlagId
        {
            get { return Entity?.VesselFlagId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselFlagId, value))
                {
                    Entity.VesselFlagId = value;
                    RaisePropertyChanged(() => VesselFlagId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.Currency"/>
        /// </summary>
        public string Currency
        {
            // Currency is stored as given, with no normalising of case or code.
            get { return Entity?.Currency; }
            set
            {
                if (Entity != null && !Equals(Entity.Currency, value))
                {
                    Entity.Currency = value;
                    RaisePropertyChanged(() => Currency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.DeadWeight"/>
        /// </summary>
        public double? DeadWeight
        {
            // Double comparison is exact, so 0.1 + 0.2 is a change from 0.3. double.Equals treats
            // NaN as equal to NaN, so setting NaN twice is a no-op.
            get { return Entity?.DeadWeight; }
            set
            {
                if (Entity != null && !Equals(Entity.DeadWeight, value))
                {
                    Entity.DeadWeight = value;
                    RaisePropertyChanged(() => DeadWeight);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.MainEngineMCR"/>
        /// </summary>
        public double? MainEngineMCR
        {
            // Same exact double comparison as DeadWeight applies to MainEngineMCR.
            get { return Entity?.MainEngineMCR; }
            set
            {
                if (Entity != null && !Equals(Entity.MainEngineMCR, value))
                {
                    Entity.MainEngineMCR = value;
                    RaisePropertyChanged(() => MainEngineMCR);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.MainEngineModel"/>
        /// </summary>
        public string MainEngineModel
        {
            get { return Entity?.MainEngineModel; }
            set
            {
                if (Entity != null && !Equals(Entity.MainEngineModel, value))
                {
                    Entity.MainEngineModel = value;
                    RaisePropertyChanged(() => MainEngineModel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.ManagementFees"/>
        /// </summary>
        public decimal? ManagementFees
        {
            // decimal.Equals compares numeric value and ignores scale, so setting 1.00m over a
            // stored 1.0m counts as unchanged and the stored scale stays 1.0m.
            get { return Entity?.ManagementFees; }
            set
            {
                if (Entity != null && !Equals(Entity.ManagementFees, value))
                {
                    Entity.ManagementFees = value;
                    RaisePropertyChanged(() => ManagementFees);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.AuxMCR"/>
        /// </summary>
        public double? AuxMCR
        {
            // The auxiliary MCR follows the same exact double comparison as the main engine value.
            get { return Entity?.AuxMCR; }
            set
            {
                if (Entity != null && !Equals(Entity.AuxMCR, value))
                {
                    Entity.AuxMCR = value;
                    RaisePropertyChanged(() => AuxMCR);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.AuxModel"/>
        /// </summary>
        public string AuxModel
        {
            // The auxiliary model, maker and MCR setters stand alone, as the main engine ones do.
            get { return Entity?.AuxModel; }
            set
            {
                if (Entity != null && !Equals(Entity.AuxModel, value))
                {
                    Entity.AuxModel = value;
                    RaisePropertyChanged(() => AuxModel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.AuxMaker"/>
        /// </summary>
        public string AuxMaker
        {
            get { return Entity?.AuxMaker; }
            set
            {
                if (Entity != null && !Equals(Entity.AuxMaker, value))
                {
                    Entity.AuxMaker = value;
                    RaisePropertyChanged(() => AuxMaker);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.TradingAreaId"/>
        /// </summary>
        public string TradingAreaId
        {
            // Also written by SelectedTradingArea. Setting this property directly does not update
            // SelectedTradingArea.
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
        /// <see cref="CreateBudgetVesselDetails.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            // DateTime equality compares ticks only. A value that differs from the stored one only
            // in Kind counts as unchanged and is not written.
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
        /// <see cref="CreateBudgetVesselDetails.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            // Each date setter stores its value as given, and nothing here relates EndDate to
            // StartDate.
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
        /// <see cref="CreateBudgetVesselDetails.ChartOfAccount"/>
        /// </summary>
        public string ChartOfAccount
        {
            // ChartOfAccount changes do not invoke vesselChartOfAccountChanged; only COAId does.
            get { return Entity?.ChartOfAccount; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartOfAccount, value))
                {
                    Entity.ChartOfAccount = value;
                    RaisePropertyChanged(() => ChartOfAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.BuiltYear"/>
        /// </summary>
        public DateTime? BuiltYear
        {
            // The full DateTime is kept, so two dates in the same year but on different days count
            // as different values.
            get { return Entity?.BuiltYear; }
            set
            {
                if (Entity != null && !Equals(Entity.BuiltYear, value))
                {
                    Entity.BuiltYear = value;
                    RaisePropertyChanged(() => BuiltYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.FinancialYearStartDate"/>
        /// </summary>
        public DateTime? FinancialYearStartDate
        {
            // The financial-year start and end follow the same tick comparison as StartDate and
            // are set independently.
            get { return Entity?.FinancialYearStartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.FinancialYearStartDate, value))
                {
                    Entity.FinancialYearStartDate = value;
                    RaisePropertyChanged(() => FinancialYearStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.FinancialYearEndDate"/>
        /// </summary>
        public DateTime? FinancialYearEndDate
        {
            // Setting the end date does not adjust or check the start date.
            get { return Entity?.FinancialYearEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.FinancialYearEndDate, value))
                {
                    Entity.FinancialYearEndDate = value;
                    RaisePropertyChanged(() => FinancialYearEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateBudgetVesselDetails.WageGroupId"/>
        /// </summary>
        public string WageGroupId
        {
            // WageGroupId and WageGroupDescription are separate fields, and a caller should keep
            // them in step.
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
        /// <see cref="CreateBudgetVesselDetails.WageGroupDescription"/>
        /// </summary>
        public string WageGroupDescription
        {
            // Same guarded write-through, with no link to WageGroupId.
            get { return Entity?.WageGroupDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.WageGroupDescription, value))
                {
                    Entity.WageGroupDescription = value;
                    RaisePropertyChanged(() => WageGroupDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Selections

        /// <summary>
        /// Called when the vessel's sub type changes, so the crew complement is looked up again.
        /// </summary>
        public System.Action vesselTypeChange { get; set; }

        /// <summary>
        /// Called when the vessel's chart of accounts changes.
        /// </summary>
        public System.Action vesselChartOfAccountChanged { get; set; }

        /// <summary>
        /// Backing field for a value held only in this wrapper, not in the entity.
        /// </summary>
        private string _selectedManagementTypeId;

        /// <summary>
        /// The key of the vessel's management type; null when the vessel has none.
        /// </summary>
        public string SelectedManagementTypeId
        {
            get { return _selectedManagementTypeId; }
            // Goes through the base Set rather than the entity, so this change does not call
            // AddConditionalIsDirty and is not written to the entity.
            set { Set(() => SelectedManagementTypeId, ref _selectedManagementTypeId, value); }
        }

        /// <summary>
        /// Backing field for the trading area lookup currently picked in the view.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedTradingArea;

        /// <summary>
        /// The trading area picked; its identifier is the vessel's TradingAreaId.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedTradingArea
        {
            get { return _selectedTradingArea; }
            set
            {
                // Set's return value is used as the changed flag, so TradingAreaId is updated only
                // when a different lookup is assigned.
                if (Set(() => SelectedTradingArea, ref _selectedTradingArea, value))
                {
                    // Clearing the selection sets TradingAreaId to null. Picking another lookup
                    // with the same Identifier passes this check but stops at TradingAreaId's own
                    // equality guard, so the entity is not marked dirty.
                    TradingAreaId = value?.Identifier;
                }
            }
        }

        #endregion
    }
}
