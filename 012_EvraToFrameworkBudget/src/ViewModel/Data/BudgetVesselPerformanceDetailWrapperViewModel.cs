/*
 * View model for one row of a vessel performance tree that holds its own cost columns and child
 * rows of the same type. The constructor copies the given column list into fresh
 * BudgetCostsGenericColumn instances, so values edited on this row's columns do not change the
 * source list's objects. Children is only filled through its public setter. Cleanup tears down the
 * columns and children before the base cleanup runs.
 */
using System.Linq;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    public class BudgetVesselPerformanceDetailWrapperViewModel : BudgetVesselPerformanceDetailViewModel
    {
        #region Properties

        private SpecialisedObservableCollection<BudgetCostsGenericColumn> _columns;

        public SpecialisedObservableCollection<BudgetCostsGenericColumn> Columns
        {
            get { return _columns; }
            set { Set(() => Columns, ref _columns, value); }
        }

        private SpecialisedObservableCollection<BudgetVesselPerformanceDetailWrapperViewModel> _children;

        public SpecialisedObservableCollection<BudgetVesselPerformanceDetailWrapperViewModel> Children
        {
            get { return _children; }
            set { Set(() => Children, ref _children, value); }
        }

        /// <summary>
        /// Backs a HasChildren that hides the base class member with new, so code reading it
        /// through the base type sees the base value, not this one.
        /// </summary>
        private bool _hasChildren;

        public new bool HasChildren
        {
            get { return _hasChildren; }
            set { Set(() => HasChildren, ref _hasChildren, value); }
        }



        #endregion

        #region Constructor

        public BudgetVesselPerformanceDetailWrapperViewModel(BudgetVesselPerformanceDetail entity, INavigationContext navigationContext, SpecialisedObservableCollection<BudgetCostsGenericColumn> columnList)
            : base(entity, navigationContext, false)
        {
            SetColumns(columnList,entity);
        }

        private void SetColumns(SpecialisedObservableCollection<BudgetCostsGenericColumn> columnList, BudgetVesselPerformanceDetail entity)
        {
            
            // With a null or empty list, Columns stays null rather than becoming an empty
            // collection.
            if (columnList != null && columnList.Any())
            {
                // Each column is copied field by field and bound to this row's NavigationContext;
                // only the six listed properties carry over.
                Columns = new SpecialisedObservableCollection<BudgetCostsGenericColumn>(
                   columnList.Select(x => new BudgetCostsGenericColumn(NavigationContext)
                   {
                       Identifier = x.Identifier,
                       Header = x.Header,
                       HeaderGroupText = x.HeaderGroupText,
                       HeaderGroupName =x.HeaderGroupName,
                       CostValue = x.CostValue,
                       IsAllowNegativeCost = x.IsAllowNegativeCost
                   }).ToList());
            }


        }

        #endregion
        #region Clean up

        public override void Cleanup()
        {
            if (this.Columns != null)
            {
                this.Columns.Cleanup();
                this.Columns = null;
            }
            if (this.Children != null)
            {
                this.Children.Cleanup();
                this.Children = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
