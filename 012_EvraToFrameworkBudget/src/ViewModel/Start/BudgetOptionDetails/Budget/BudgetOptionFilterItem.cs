/*
 * Wraps a BudgetMenuItem as a node of a selectable filter tree and builds child nodes recursively
 * from the item's Children, title-casing their texts. Status maps the entity's completion status
 * to a KPI value, and IsCrewEnabled reflects whether the entity has partial crew data. The same
 * two callbacks are handed to every descendant. On selection, the view-change callback runs for
 * any node, and the cost-element callback runs only for level-1 entities. Cleanup drops both
 * callbacks before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget
{
    public class BudgetOptionFilterItem:FilterItemTree<BudgetMenuItem>
    {
        public Boolean IsCrewEnabled
        {
            get
            {
                // True when there is no entity or the entity lacks the partial crew flag.
                return Entity==null || !Entity.IsPartialCrewData ? true : false;
            }
        }
        /// <summary>
        /// While set, selecting the node skips both callbacks, but the base notification still
        /// runs.
        /// </summary>
        public Boolean SuppressIsSelectedChanged { get; set; }
        public KPI Status
        {
            get
            {
                // With no entity, no status, or a status outside the switch, the value falls
                // through to Completed.
                if (Entity != null && Entity.CompletionStatus != null)
                {
                    switch (Entity.CompletionStatus.Value)
                    {
                        case DataServices.Shared.Enumerations.Accounts.BudgetCompletionStatus.EquipmentMissingCrew:
                            return KPI.PartiallyComplete;
                        case DataServices.Shared.Enumerations.Accounts.BudgetCompletionStatus.IncorrectCrew:
                            return KPI.CompletedInConflict;
                        case DataServices.Shared.Enumerations.Accounts.BudgetCompletionStatus.Completed:
                            return KPI.Completed;
                        case DataServices.Shared.Enumerations.Accounts.BudgetCompletionStatus.IncorrectEquipment:
                            return KPI.ToBeReviewed;
                        case DataServices.Shared.Enumerations.Accounts.BudgetCompletionStatus.Missing:
                        case DataServices.Shared.Enumerations.Accounts.BudgetCompletionStatus.VesselDependentPartiallyComplete:
                            return KPI.ToBeCompleted;                        
                    
                    }

                }

                return KPI.Completed;
            }
        }
        private Boolean _isCostEqual;
        public Boolean IsCostEqual
        {
            get { return _isCostEqual; }
            set { Set(() => this.IsCostEqual, ref _isCostEqual, value); }
        }

        private Action<Object> _changeViewOnTreeItemChanged;
        private Action<Object> _onCostElementItemChange;
        public BudgetOptionFilterItem(INavigationContext context, FilterItemTree<BudgetMenuItem> parent, BudgetMenuItem entity, Action<Object> changeViewOnTreeItemChanged, Action<Object> OnCostElementItemChange) : base(context, parent, entity.DisplayText, null, "", entity, false)
        {
            if (entity.Children != null && entity.Children.Any())
            {
                // A fixed en-US culture keeps title casing independent of the current thread
                // culture.
                TextInfo myTI = new CultureInfo("en-US", false).TextInfo;
                var temp1 = entity.Children.Select(x => new BudgetOptionFilterItem(context, this, x, changeViewOnTreeItemChanged, OnCostElementItemChange)).ToList();
                // Child entities are changed in place: "FUEL COST" is lowercased, then becomes
                // "Fuel Cost", while text containing "(" is left untouched. The root item's own
                // text is never recased here.
                temp1.Where(x => !String.IsNullOrEmpty(x.Entity.DisplayText) && !x.Entity.DisplayText.Contains("(")).ToList().ForEach(x => x.Entity.DisplayText = myTI.ToTitleCase(x.Entity.DisplayText.ToLower()));
                temp1.Where(x => !String.IsNullOrEmpty(x.Entity.Description) && !x.Entity.Description.Contains("(")).ToList().ForEach(x => x.Entity.Description = myTI.ToTitleCase(x.Entity.Description.ToLower()));

                Items.AddRange(temp1);


            }
            _changeViewOnTreeItemChanged = changeViewOnTreeItemChanged;
            _onCostElementItemChange = OnCostElementItemChange;
        }
        protected override void OnIsSelectedChanged()
        {
            if (IsSelected && !SuppressIsSelectedChanged)
            {
                if (_changeViewOnTreeItemChanged != null)
                {
                    _changeViewOnTreeItemChanged(this);
                }
                // Only level-1 entities count as cost elements for this callback.
                if (_onCostElementItemChange != null && Entity.Level == 1)
                {
                    _onCostElementItemChange(this);
                }
            }
            // Runs whether or not the callbacks fired.
            base.OnIsSelectedChanged();
        }
        public override void Cleanup()
        {
            // Clearing the delegates releases the references to the callback owners.
            _changeViewOnTreeItemChanged = null;
            _onCostElementItemChange = null;
            base.Cleanup();
        }
    }
}
