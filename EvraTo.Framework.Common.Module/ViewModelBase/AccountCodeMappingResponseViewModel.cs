/*
 * Wraps one AccountCodeMappingResponse row for binding. Most properties read and write the
 * entity's fields, guarded against a null Entity and against writes of an equal value.
 * OperationalCost is the only one that, after a real change, also calls the CalculateTotal
 * callback a caller hands in, so an owning list can recompute its total without watching each row.
 * OriginalAmount, IsAccountMapped and CalculateTotal live in fields of the view model, not in the
 * entity. They are set through Set and never call AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An account code mapping response, as its views show and edit it.
    /// </summary>
    public class AccountCodeMappingResponseViewModel : BaseEntityWrapper<AccountCodeMappingResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity; no constructor here creates a new one.
        /// </summary>
        public AccountCodeMappingResponseViewModel(AccountCodeMappingResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity itself; while Entity is null, every entity-backed getter returns its
        /// type's default and every such setter does nothing.
        /// </summary>
        public AccountCodeMappingResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountCodeMappingResponse.OperationalAccountId"/>
        /// </summary>
        public string OperationalAccountId
        {
            // The null-conditional read gives null when Entity is null, the same result as the
            // explicit default(string) checks used further down.
            get { return Entity?.OperationalAccountId; }
            set
            {
                if (Entity != null && !Equals(Entity.OperationalAccountId, value))
                {
                    Entity.OperationalAccountId = value;
                    RaisePropertyChanged(() => OperationalAccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCodeMappingResponse.OperationalCost"/>
        /// </summary>
        public decimal? OperationalCost
        {
            get { return Entity?.OperationalCost; }
            set
            {
                // Equals on boxed decimals compares numeric value, so changing 1.0 to 1.00 is no
                // change and skips the notification, the dirty call and the re-total. Null to 0,
                // by contrast, is a change.
                if (Entity != null && !Equals(Entity.OperationalCost, value))
                {
                    Entity.OperationalCost = value;
                    RaisePropertyChanged(() => OperationalCost);
                    AddConditionalIsDirty();
                    // Runs last so the callback sees the new cost already stored in the entity; ?.
                    // skips it when no callback was handed in. Only OperationalCost calls this;
                    // changes to AdjustmentCost or AssumptionCost do not.
                    CalculateTotal?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCodeMappingResponse.OperationalAccountDescription"/>
        /// </summary>
        public string OperationalAccountDescription
        {
            get { return Entity?.OperationalAccountDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.OperationalAccountDescription, value))
                {
                    Entity.OperationalAccountDescription = value;
                    RaisePropertyChanged(() => OperationalAccountDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCodeMappingResponse.AdjustmentCost"/>
        /// </summary>
        public decimal? AdjustmentCost
        {
            // Returns null rather than 0 when Entity is null, since the default of decimal? is
            // null.
            get { return Entity != null ? Entity.AdjustmentCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AdjustmentCost, value))
                {
                    Entity.AdjustmentCost = value;
                    RaisePropertyChanged(() => AdjustmentCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCodeMappingResponse.BudgetAccountId"/>
        /// </summary>
        public string BudgetAccountId
        {
            get { return Entity != null ? Entity.BudgetAccountId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetAccountId, value))
                {
                    Entity.BudgetAccountId = value;
                    RaisePropertyChanged(() => BudgetAccountId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="AccountCodeMappingResponse.AssumptionCost"/>
        /// </summary>
        public decimal? AssumptionCost
        {
            get { return Entity != null ? Entity.AssumptionCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AssumptionCost, value))
                {
                    Entity.AssumptionCost = value;
                    RaisePropertyChanged(() => AssumptionCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCodeMappingResponse.BudgetAccountDescription"/>
        /// </summary>
        public string BudgetAccountDescription
        {
            get { return Entity != null ? Entity.BudgetAccountDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetAccountDescription, value))
                {
                    Entity.BudgetAccountDescription = value;
                    RaisePropertyChanged(() => BudgetAccountDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCodeMappingResponse.BudgetChartHeaderId"/>
        /// </summary>
        public string BudgetChartHeaderId
        {
            get { return Entity != null ? Entity.BudgetChartHeaderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetChartHeaderId, value))
                {
                    Entity.BudgetChartHeaderId = value;
                    RaisePropertyChanged(() => BudgetChartHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCodeMappingResponse.BudgetCompletionStatus"/>
        /// </summary>
        public BudgetCompletionStatus BudgetCompletionStatus
        {
            // With no entity the getter yields the enum's zero value, which may match no named
            // BudgetCompletionStatus member.
            get { return Entity != null ? Entity.BudgetCompletionStatus : default(BudgetCompletionStatus); }
            set
            {
                // Enum values box and compare by value, so reassigning the current status raises
                // nothing.
                if (Entity != null && !Equals(Entity.BudgetCompletionStatus, value))
                {
                    Entity.BudgetCompletionStatus = value;
                    RaisePropertyChanged(() => BudgetCompletionStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCodeMappingResponse.BudgetOptionId"/>
        /// </summary>
        public string BudgetOptionId
        {
            get { return Entity != null ? Entity.BudgetOptionId : default(string); }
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
        /// <see cref="AccountCodeMappingResponse.ChartHeaderId"/>
        /// </summary>
        public string ChartHeaderId
        {
            get { return Entity != null ? Entity.ChartHeaderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChartHeaderId, value))
                {
                    Entity.ChartHeaderId = value;
                    RaisePropertyChanged(() => ChartHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCodeMappingResponse.InvoiceType"/>
        /// </summary>
        public int? InvoiceType
        {
            // Same null guard as above: no entity gives a null InvoiceType, not 0.
            get { return Entity != null ? Entity.InvoiceType : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceType, value))
                {
                    Entity.InvoiceType = value;
                    RaisePropertyChanged(() => InvoiceType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCodeMappingResponse.MappingAccountId"/>
        /// </summary>
        public string MappingAccountId
        {
            get { return Entity != null ? Entity.MappingAccountId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MappingAccountId, value))
                {
                    Entity.MappingAccountId = value;
                    RaisePropertyChanged(() => MappingAccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Held on the view model rather than in the entity, so it is never written into
        /// AccountCodeMappingResponse.
        /// </summary>
        private decimal? _originalAmount;

        /// <summary>
        /// The cost the row's own split-ups give, before the user's adjustment.
        /// </summary>
        public decimal? OriginalAmount
        {
            get { return _originalAmount; }
            // Set stores through the ref field and reports the change under OriginalAmount. Unlike
            // the entity-backed setters there is no Entity check, so this works with no entity at
            // all.
            set { Set(() => OriginalAmount, ref _originalAmount, value); }
        }

        /// <summary>
        /// A view-only flag kept on this object; nothing in this class derives it from the entity's
        /// account ids.
        /// </summary>
        private bool _isAccountMapped;

        /// <summary>
        /// True when the row's account is mapped to an operational account.
        /// </summary>
        public bool IsAccountMapped
        {
            get { return _isAccountMapped; }
            // Same Set pattern as OriginalAmount; changes here do not call AddConditionalIsDirty.
            set { Set(() => IsAccountMapped, ref _isAccountMapped, value); }
        }

        /// <summary>
        /// Callback slot filled by whoever owns the row; OperationalCost's setter is its only
        /// caller in this class.
        /// </summary>
        private System.Action _calculateTotal;

        /// <summary>
        /// Called when the row's operational cost changes, so its list re-totals.
        /// </summary>
        public System.Action CalculateTotal
        {
            get { return _calculateTotal; }
            // Stored through Set like the other view-only members, so replacing the callback also
            // raises a change for CalculateTotal. Assigning null turns re-totalling off.
            set { Set(() => CalculateTotal, ref _calculateTotal, value); }
        }
    }
}
