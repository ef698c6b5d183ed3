/*
 * Wraps one other-crew-cost detail row so budget pages can bind to its scope, cost split-up,
 * assumption cost, remarks and flags. Three constructors exist and all leave Entity non-null; they
 * differ in the navigation context and in the third base argument, which is true only for the
 * context-only one. Every property reads through to the entity. Every setter writes only when the
 * two-argument Equals reports a change, then raises its own notification and calls
 * AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="OtherCrewCostDetailResponse"/> for the pages that list and show it.
    /// </summary>
    public class OtherCrewCostDetailResponseViewModel : BaseEntityWrapper<OtherCrewCostDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// A null response becomes an empty one, and the third base argument is false, unlike the
        /// context-only constructor below.
        /// </summary>
        public OtherCrewCostDetailResponseViewModel(OtherCrewCostDetailResponse entity, INavigationContext context)
            : base(entity ?? new OtherCrewCostDetailResponse(), context, false)
        {
        }

        /// <summary>
        /// A new, empty item; the caller fills it in.
        /// </summary>
        public OtherCrewCostDetailResponseViewModel(INavigationContext context)
            : base(new OtherCrewCostDetailResponse(), context, true)
        {
        }

        /// <summary>
        /// Passes a fresh entity, null for the navigation context and false.
        /// </summary>
        public OtherCrewCostDetailResponseViewModel()
            : base(new OtherCrewCostDetailResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OtherCrewCostDetailResponse.AssumptionCost"/>
        /// </summary>
        public decimal? AssumptionCost
        {
            get { return Entity?.AssumptionCost; }
            set
            {
                // Decimal equality ignores trailing zeros, so setting 12.50 over a stored 12.5
                // counts as no change: the stored value keeps its old scale and the item is not
                // marked.
                if (Entity != null && !Equals(Entity.AssumptionCost, value))
                {
                    Entity.AssumptionCost = value;
                    RaisePropertyChanged(() => AssumptionCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OtherCrewCostDetailResponse.CostSplitupDescription"/>
        /// </summary>
        public string CostSplitupDescription
        {
            get { return Entity?.CostSplitupDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.CostSplitupDescription, value))
                {
                    Entity.CostSplitupDescription = value;
                    RaisePropertyChanged(() => CostSplitupDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OtherCrewCostDetailResponse.CostSplitupId"/>
        /// </summary>
        public string CostSplitupId
        {
            get { return Entity?.CostSplitupId; }
            set
            {
                // CostSplitupId and CostSplitupDescription are independent; changing one leaves
                // the other as it was, so callers set both to keep them matching.
                if (Entity != null && !Equals(Entity.CostSplitupId, value))
                {
                    Entity.CostSplitupId = value;
                    RaisePropertyChanged(() => CostSplitupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OtherCrewCostDetailResponse.OtherCrewCostRemarks"/>
        /// </summary>
        public string OtherCrewCostRemarks
        {
            get { return Entity?.OtherCrewCostRemarks; }
            set
            {
                if (Entity != null && !Equals(Entity.OtherCrewCostRemarks, value))
                {
                    Entity.OtherCrewCostRemarks = value;
                    RaisePropertyChanged(() => OtherCrewCostRemarks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OtherCrewCostDetailResponse.HeaderId"/>
        /// </summary>
        public string HeaderId
        {
            get { return Entity != null ? Entity.HeaderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.HeaderId, value))
                {
                    Entity.HeaderId = value;
                    RaisePropertyChanged(() => HeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OtherCrewCostDetailResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // With no entity this reads false. Setting true only flips the entity flag and
            // notifies; nothing in this setter removes the row, and any listener reacting to the
            // notification decides that.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OtherCrewCostDetailResponse.IsNewSplitup"/>
        /// </summary>
        public bool IsNewSplitup
        {
            // As with IsDeleted, assigning the value already stored is skipped, so only a real
            // flip raises the notification and marks the item.
            get { return Entity != null ? Entity.IsNewSplitup : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsNewSplitup, value))
                {
                    Entity.IsNewSplitup = value;
                    RaisePropertyChanged(() => IsNewSplitup);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OtherCrewCostDetailResponse.OtherCrewCostDetailId"/>
        /// </summary>
        public string OtherCrewCostDetailId
        {
            get { return Entity != null ? Entity.OtherCrewCostDetailId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OtherCrewCostDetailId, value))
                {
                    Entity.OtherCrewCostDetailId = value;
                    RaisePropertyChanged(() => OtherCrewCostDetailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OtherCrewCostDetailResponse.ScopeDescription"/>
        /// </summary>
        public string ScopeDescription
        {
            get { return Entity != null ? Entity.ScopeDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ScopeDescription, value))
                {
                    Entity.ScopeDescription = value;
                    RaisePropertyChanged(() => ScopeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OtherCrewCostDetailResponse.ScopeId"/>
        /// </summary>
        public string ScopeId
        {
            get { return Entity != null ? Entity.ScopeId : default(string); }
            set
            {
                // ScopeId and ScopeDescription are likewise independent; changing the id leaves
                // the description untouched.
                if (Entity != null && !Equals(Entity.ScopeId, value))
                {
                    Entity.ScopeId = value;
                    RaisePropertyChanged(() => ScopeId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
