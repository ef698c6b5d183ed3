/*
 * Presents one crew wages row of a budget as bindable properties over the wrapped entity, covering
 * cost split-up, rank, nationality, seniority, contract length and chart template data.
 * Entity-backed setters act only on a real change, then notify and hand the edit to the base's
 * dirty tracking; Cost also raises CostChanged. The summary totals and the deleted flag live on
 * the view model alone and never mark the entity dirty. CostChanged and the two summary-total
 * events let an owner react when a value moves, and each fires only when the value has actually
 * changed.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew wages details, as its views show and edit it.
    /// </summary>
    public class CrewWagesDetailsViewModel : BaseEntityWrapper<CrewWagesDetails>
    {
        #region Constructors

        /// <summary>
        /// Existing record: the is-new argument is false, and delete confirmation defaults to on.
        /// </summary>
        public CrewWagesDetailsViewModel(CrewWagesDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewWagesDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewWagesDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves the entity to the base's parameterless constructor. Until one is set, getters
        /// return null, false or 0, and setters, including Cost, do nothing and raise no event.
        /// SummaryTotalAmount, SummaryTotalAnnual and IsDeleted still work on their own fields.
        /// </summary>
        public CrewWagesDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewWagesDetails.CtsCode"/>
        /// </summary>
        public CostSplitupCode? CtsCode
        {
            // CtsCode is a nullable enum, so ?. reads null without an entity, and a set code and
            // an unset one stay distinct.
            get { return Entity?.CtsCode; }
            set
            {
                // Equals on boxed enum values compares type and underlying value, so assigning the
                // same CostSplitupCode again changes nothing.
                if (Entity != null && !Equals(Entity.CtsCode, value))
                {
                    Entity.CtsCode = value;
                    RaisePropertyChanged(() => CtsCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWagesDetails.CostSplitupId"/>
        /// </summary>
        public string CostSplitupId
        {
            get { return Entity?.CostSplitupId; }
            set
            {
                // CostSplitupId is not kept in step with CtsCode here; each setter writes and
                // marks only its own field.
                if (Entity != null && !Equals(Entity.CostSplitupId, value))
                {
                    Entity.CostSplitupId = value;
                    RaisePropertyChanged(() => CostSplitupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWagesDetails.ChartTemplateSplitupDesc"/>
        /// </summary>
        public string ChartTemplateSplitupDesc
        {
            get { return Entity?.ChartTemplateSplitupDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartTemplateSplitupDesc, value))
                {
                    Entity.ChartTemplateSplitupDesc = value;
                    RaisePropertyChanged(() => ChartTemplateSplitupDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWagesDetails.BudgetCrewComplementId"/>
        /// </summary>
        public string BudgetCrewComplementId
        {
            get { return Entity?.BudgetCrewComplementId; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetCrewComplementId, value))
                {
                    Entity.BudgetCrewComplementId = value;
                    RaisePropertyChanged(() => BudgetCrewComplementId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWagesDetails.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity?.AccountId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWagesDetails.SenorityId"/>
        /// </summary>
        public string SenorityId
        {
            get { return Entity?.SenorityId; }
            set
            {
                if (Entity != null && !Equals(Entity.SenorityId, value))
                {
                    Entity.SenorityId = value;
                    RaisePropertyChanged(() => SenorityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWagesDetails.SenorityYear"/>
        /// </summary>
        public string SenorityYear
        {
            get { return Entity?.SenorityYear; }
            set
            {
                // SenorityYear is a string, so "2" and "02" differ under ordinal Equals, and
                // replacing one with the other marks the record dirty.
                if (Entity != null && !Equals(Entity.SenorityYear, value))
                {
                    Entity.SenorityYear = value;
                    RaisePropertyChanged(() => SenorityYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWagesDetails.RankId"/>
        /// </summary>
        public string RankId
        {
            // RankId, RankDescription and RankShortCode are separate fields; no setter here keeps
            // them in step.
            get { return Entity?.RankId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWagesDetails.NationalityId"/>
        /// </summary>
        public string NationalityId
        {
            // NationalityId and NatDescription are set separately; changing the id does not
            // refresh the description.
            get { return Entity?.NationalityId; }
            set
            {
                if (Entity != null && !Equals(Entity.NationalityId, value))
                {
                    Entity.NationalityId = value;
                    RaisePropertyChanged(() => NationalityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWagesDetails.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity?.RankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWagesDetails.NatDescription"/>
        /// </summary>
        public string NatDescription
        {
            get { return Entity?.NatDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.NatDescription, value))
                {
                    Entity.NatDescription = value;
                    RaisePropertyChanged(() => NatDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWagesDetails.ContractLength"/>
        /// </summary>
        public int? ContractLength
        {
            // int? reads null without an entity, unlike the bool properties, which fall back to
            // false.
            get { return Entity?.ContractLength; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLength, value))
                {
                    Entity.ContractLength = value;
                    RaisePropertyChanged(() => ContractLength);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWagesDetails.RankShortCode"/>
        /// </summary>
        public string RankShortCode
        {
            get { return Entity?.RankShortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.RankShortCode, value))
                {
                    Entity.RankShortCode = value;
                    RaisePropertyChanged(() => RankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWagesDetails.IsTemplateIncluded"/>
        /// </summary>
        public bool IsTemplateIncluded
        {
            // A bool can't use ?., which would give bool?, so a missing entity reads as false,
            // like an excluded template.
            get { return Entity != null ? Entity.IsTemplateIncluded : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsTemplateIncluded, value))
                {
                    Entity.IsTemplateIncluded = value;
                    RaisePropertyChanged(() => IsTemplateIncluded);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWagesDetails.ChartTempSplitupSequenceNo"/>
        /// </summary>
        public decimal? ChartTempSplitupSequenceNo
        {
            get { return Entity?.ChartTempSplitupSequenceNo; }
            set
            {
                // decimal equality is numeric, so 3.0 over 3.00 counts as unchanged and the stored
                // value keeps its old scale.
                if (Entity != null && !Equals(Entity.ChartTempSplitupSequenceNo, value))
                {
                    Entity.ChartTempSplitupSequenceNo = value;
                    RaisePropertyChanged(() => ChartTempSplitupSequenceNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWagesDetails.CtsIsAfterOverlapPercentage"/>
        /// </summary>
        public bool CtsIsAfterOverlapPercentage
        {
            get { return Entity != null ? Entity.CtsIsAfterOverlapPercentage : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CtsIsAfterOverlapPercentage, value))
                {
                    Entity.CtsIsAfterOverlapPercentage = value;
                    RaisePropertyChanged(() => CtsIsAfterOverlapPercentage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWagesDetails.ChartTemplateDesc"/>
        /// </summary>
        public string ChartTemplateDesc
        {
            get { return Entity?.ChartTemplateDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartTemplateDesc, value))
                {
                    Entity.ChartTemplateDesc = value;
                    RaisePropertyChanged(() => ChartTemplateDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWagesDetails.Cost"/>
        /// </summary>
        public decimal? Cost
        {
            // default(decimal?) is null, the same as ?. would give, so a missing entity and an
            // empty cost read alike.
            get { return Entity != null ? Entity.Cost : default(decimal?); }
            set
            {
                // A cost of 1500 set over 1500.00 is equal under decimal equality, so nothing
                // below runs and CostChanged is not raised.
                if (Entity != null && !Equals(Entity.Cost, value))
                {
                    Entity.Cost = value;
                    RaisePropertyChanged(() => Cost);
                    AddConditionalIsDirty();
                    // Raised last, after the entity holds the new cost and the change is notified
                    // and flagged, so handlers reading Cost see the new value. It fires for any
                    // caller of the setter whose value differs, code as well as views.
                    CostChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// Backing field for a total kept on the view model, outside the entity; changing it calls
        /// no dirty tracking and leaves the entity as it was.
        /// </summary>
        private decimal _summaryTotalAmount;
        /// <summary>
        /// The row's summary total.
        /// </summary>
        public decimal SummaryTotalAmount
        {
            get { return _summaryTotalAmount; }
            set
            {
                // Set reports whether the value changed, and only then is
                // SummaryTotalAmountChanged raised, so a handler that writes back the same total
                // ends the chain instead of looping.
                if (Set(() => SummaryTotalAmount, ref _summaryTotalAmount, value))
                {
                    // Handlers run after the new total is stored and notified, so they can read
                    // SummaryTotalAmount directly.
                    SummaryTotalAmountChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// Raised when <see cref="SummaryTotalAmount"/> changes.
        /// </summary>
        public event Action<CrewWagesDetailsViewModel> SummaryTotalAmountChanged;
        #endregion

        /// <summary>
        /// <see cref="CrewWagesDetails.CrewCostId"/>
        /// </summary>
        public string CrewCostId
        {
            get { return Entity != null ? Entity.CrewCostId : default(string); }
            set
            {
                // Same pattern as the other ids: an empty string over null counts as a change and
                // marks the record dirty.
                if (Entity != null && !Equals(Entity.CrewCostId, value))
                {
                    Entity.CrewCostId = value;
                    RaisePropertyChanged(() => CrewCostId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewWagesDetails.OverlapPercentage"/>
        /// </summary>
        public decimal? OverlapPercentage
        {
            get { return Entity != null ? Entity.OverlapPercentage : default(decimal?); }
            set
            {
                // Unlike Cost, a change here raises only the property change and the dirty mark,
                // none of this class's events, so owners listening to CostChanged don't hear of
                // it.
                if (Entity != null && !Equals(Entity.OverlapPercentage, value))
                {
                    Entity.OverlapPercentage = value;
                    RaisePropertyChanged(() => OverlapPercentage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Flag kept only on the view model; the entity is untouched when it is set.
        /// </summary>
        private bool _isDeleted;

        /// <summary>
        /// True once the cell is removed; totals leave it out.
        /// </summary>
        public bool IsDeleted
        {
            get { return _isDeleted; }
            // Set notifies bindings, but no event is raised and no dirty mark is made, so owners
            // learn of a removal only through property change.
            set { Set(() => IsDeleted, ref _isDeleted, value); }
        }

        /// <summary>
        /// Backing field like _summaryTotalAmount: view-model state, outside the entity and its
        /// dirty tracking.
        /// </summary>
        private decimal _summaryTotalAnnual;

        /// <summary>
        /// The row's summary total for the year (the monthly total times the months).
        /// </summary>
        public decimal SummaryTotalAnnual
        {
            get { return _summaryTotalAnnual; }
            set
            {
                // The event fires only when Set reports a new value: 18000 over 18000 raises
                // nothing, while 18000 over 12000 raises it once.
                if (Set(() => SummaryTotalAnnual, ref _summaryTotalAnnual, value))
                {
                    // Raised after the field and the property change are updated, so handlers
                    // reading SummaryTotalAnnual see the new total.
                    SummaryTotalAnnualChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// Raised when the user changes <see cref="Cost"/>, so the row re-totals.
        /// </summary>
        public event Action<CrewWagesDetailsViewModel> CostChanged;

        /// <summary>
        /// Raised when <see cref="SummaryTotalAnnual"/> changes, so the list re-totals.
        /// </summary>
        public event Action<CrewWagesDetailsViewModel> SummaryTotalAnnualChanged;
    }
}
