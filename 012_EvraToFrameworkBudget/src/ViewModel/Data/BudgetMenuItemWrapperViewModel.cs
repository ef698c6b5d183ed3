/*
 * Wraps a budget menu item entity as a tree node for binding. The constructor builds a wrapper for
 * each child of the entity, and each of those builds its own, so the whole subtree exists once the
 * root is made. Each IsSelected set calls the optional SelectedAccAction callback with the node.
 * Cleanup goes down through the children and drops the callback before base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;


namespace EvraTo.Framework.Budget.ViewModel.Data
{
    public class BudgetMenuItemWrapperViewModel : BudgetMenuItemViewModel
    {
        #region Fields
        private string _parentName;
        private string _budgetChartId;
        private SpecialisedObservableCollection<BudgetMenuItemWrapperViewModel> _children;

        /// <summary>
        /// This is a public field, so assigning it raises no change notification. Child wrappers do
        /// not inherit it from their parent, so each node needs its own.
        /// </summary>
        public Action<BudgetMenuItemWrapperViewModel> SelectedAccAction;

        private bool _isSelected;
        private bool _isExpanded;
        #endregion

        #region Properties
        public string ParentName
        {
            get { return _parentName; }
            set
            {
                Set(() => ParentName, ref _parentName, value);
            }
        }

        public string BudgetChartId
        {
            get { return _budgetChartId; }
            set
            {
                Set(() => BudgetChartId, ref _budgetChartId, value);
            }
        }

        public SpecialisedObservableCollection<BudgetMenuItemWrapperViewModel> Children
        {
            get { return _children; }
            set
            {
                Set(() => Children, ref _children, value);
            }
        }        

        public Boolean IsSelected
        {
            get { return _isSelected; }
            set
            {
                // The value is stored without comparing it to the old one. The callback and the
                // notification therefore fire on every set, including a repeat of the same value,
                // and the callback runs before PropertyChanged is raised.
                _isSelected = value;
                if (SelectedAccAction != null)
                {
                    SelectedAccAction(this);
                }

                RaisePropertyChanged(() => IsSelected);

            }
        }

        public Boolean IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                _isExpanded = value;
                RaisePropertyChanged(() => IsExpanded);
            }
        }

        #endregion

        #region Constructor
        public BudgetMenuItemWrapperViewModel(BudgetMenuItem entity, INavigationContext navigationContext, bool isStartMarkDirty)
            : base(entity, navigationContext, isStartMarkDirty)
        {

            // The collection is always created here, so Children is non-null after this
            // constructor even for a leaf.
            this.Children = new SpecialisedObservableCollection<BudgetMenuItemWrapperViewModel>();
            if (this.Entity.Children != null && this.Entity.Children.Any())
            {
                // Children are always built with isStartMarkDirty false, whatever the parent was
                // given.
                this.Children.AddRange(this.Entity.Children.Select(x => new BudgetMenuItemWrapperViewModel(x, this.NavigationContext, false)));
            }
        }
        #endregion
        public override void Cleanup()
        {
            if (this.Children != null)
            {
                this.Children.Cleanup();
                // Setting Children to null means a second Cleanup call skips this block.
                this.Children = null;
            }
            if (SelectedAccAction != null)
            {
                this.SelectedAccAction = null;
            }
            base.Cleanup();
        }
        /// <summary>
        /// This constructor leaves Children null.
        /// </summary>
        public BudgetMenuItemWrapperViewModel()
        { 

        }
    }
}
