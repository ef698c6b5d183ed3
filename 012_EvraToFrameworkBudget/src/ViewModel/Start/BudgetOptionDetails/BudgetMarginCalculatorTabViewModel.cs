/*
 * Builds the data behind a margin calculator tab from a flat list of sample account rows. Rows are
 * linked into a tree by matching ParentAccountId to AccountId, and only rows whose Level is "1" go
 * into the displayed collection. Each parent's cost and margin figures are then rolled up from its
 * children, and footer figures are set from the top-level rows. The constructors run this in one
 * fixed order: create the displayed collection, build the sample rows, link children, roll up, set
 * footers. SetParentCostValue and SetChildCostValue push a revised margin one level up or down the
 * tree, and SetRevisedFooter refreshes only the revised footer figures.
 */
#region

using System;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Budget.ViewModel.Start.Data;

#endregion

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails
{
    public class BudgetMarginCalculatorTabViewModel : TabItemViewModel
    {
        #region Private variables
        /// <summary>
        /// Footer figures describe the top-level rows only. SetFooter fills BudgetCostFooter,
        /// DefaultMarginFooter and BudgetCostLessMarginFooter, and SetRevisedFooter fills the two
        /// revised ones.
        /// </summary>
        private decimal _budgetCostFooter;
        private decimal _defaultMarginFooter;
        private decimal _budgetCostLessMarginFooter;
        private decimal _revisedMarginFooter;
        private decimal _revisedBudgetCostFooter;
        /// <summary>
        /// Flat list of every row at every depth, in insertion order. The tree is built from this
        /// list, and GetOriginalMarginCalculatorList returns it.
        /// </summary>
        private SpecialisedObservableCollection<MarginCalculatorDetails>
            _originalMarginCalculatorDetailsCollection;
        /// <summary>
        /// Holds only the Level "1" rows; deeper rows are reached through each row's
        /// ChildDetailsCollection.
        /// </summary>
        private SpecialisedObservableCollection<MarginCalculatorDetails> _marginCalculatorDetailsCollection;
        private RelayCommand _saveCommand;

        #endregion

        #region Public properties
        public decimal BudgetCostFooter
        {
            get { return _budgetCostFooter; }
            set { Set(() => BudgetCostFooter, ref _budgetCostFooter, value); }
        }

        public decimal DefaultMarginFooter
        {
            get { return _defaultMarginFooter; }
            set { Set(() => DefaultMarginFooter, ref _defaultMarginFooter, value); }
        }

        public decimal BudgetCostLessMarginFooter
        {
            get { return _budgetCostLessMarginFooter; }
            set { Set(() => BudgetCostLessMarginFooter, ref _budgetCostLessMarginFooter, value); }
        }

        public decimal RevisedMarginFooter
        {
            get { return _revisedMarginFooter; }
            set { Set(() => RevisedMarginFooter, ref _revisedMarginFooter, value); }
        }

        public decimal RevisedBudgetCostFooter
        {
            get { return _revisedBudgetCostFooter; }
            set { Set(() => RevisedBudgetCostFooter, ref _revisedBudgetCostFooter, value); }
        }

        public SpecialisedObservableCollection<MarginCalculatorDetails> MarginCalculatorDetailsCollection
        {
            get { return _marginCalculatorDetailsCollection; }
            set { Set(() => MarginCalculatorDetailsCollection, ref _marginCalculatorDetailsCollection, value); }
        }


        #endregion

        #region Constructor
        public BudgetMarginCalculatorTabViewModel()
            : base(NavigationContext.DesignContext(), "MARGIN CALCULATOR", false, false)
        {
            // Must be assigned before GetDesignTimeData runs, because SetChildDetailsList clears
            // and fills this collection.
            MarginCalculatorDetailsCollection = new SpecialisedObservableCollection<MarginCalculatorDetails>();
            GetDesignTimeData();
        }

        public BudgetMarginCalculatorTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "MARGIN CALCULATOR", false, false)
        {
            MarginCalculatorDetailsCollection = new SpecialisedObservableCollection<MarginCalculatorDetails>();
            GetDesignTimeData();
        }

        #endregion

        #region Commands

        public RelayCommand SaveCommand
        {
            // The command is created on first read and the same instance is returned afterwards;
            // CanSave always returns true, so it is always enabled.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sample tree: rows 1, 2 and 3 are the top level; rows 4 to 8 are children of 1; rows 9 to
        /// 12 are children of 8. Every row starts with a BudgetCost of 1000.
        /// </summary>
        private void GetDesignTimeData()
        {
            var item0 = new MarginCalculatorDetails(this)
            {
                AccountId = "1",
                Description = "Crew",
                BudgetCost = 1000,
                DefaultMargin = 11.37m,
                RevisedMargin = 10.15m,
                Level = "1"
            };

            var item1 = new MarginCalculatorDetails(this)
            {
                AccountId = "2",
                Description = "Insurance",
                BudgetCost = 1000,
                DefaultMargin = 11.37m,
                RevisedMargin = 10.15m,
                Level = "1"
            };

            var item2 = new MarginCalculatorDetails(this)
            {
                AccountId = "3",
                Description = "Technical",
                BudgetCost = 1000,
                DefaultMargin = 11.37m,
                RevisedMargin = 10.15m,
                Level = "1"
            };
            

            // Child rows set ParentAccountId and leave Level unset, so SetChildDetailsList keeps
            // them out of the top-level collection.
            var item3 = new MarginCalculatorDetails(this)
            {
                AccountId = "4",
                Description = "Travel",
                BudgetCost = 1000,
                DefaultMargin = 11.37m,
                RevisedMargin = 10.15m,
                ParentAccountId = "1",
                IsPosting = true
            };

            var item4 = new MarginCalculatorDetails(this)
            {
                AccountId = "5",
                Description = "Other crew cost",
                BudgetCost = 1000,
                DefaultMargin = 11.37m,
                RevisedMargin = 10.15m,
                ParentAccountId = "1",
                IsPosting = true
            };

            var item5 = new MarginCalculatorDetails(this)
            {
                AccountId = "6",
                Description = "Victualling",
                BudgetCost = 1000,
                DefaultMargin = 11.37m,
                RevisedMargin = 10.15m,
                ParentAccountId = "1",
                IsPosting = true
            };

            var item6 = new MarginCalculatorDetails(this)
            {
                AccountId = "7",
                Description = "Fixed Invoice",
                BudgetCost = 1000,
                DefaultMargin = 11.37m,
                RevisedMargin = 10.15m,
                ParentAccountId = "1",
                IsPosting = true
            };

            var item7 = new MarginCalculatorDetails(this)
            {
                AccountId = "8",
                Description = "Wages",
                BudgetCost = 1000,
                DefaultMargin = 11.37m,
                RevisedMargin = 10.15m,
                ParentAccountId = "1",
                IsPosting = true
            };

            // This row's parent is row 8, which is itself a child of row 1, so the tree is three
            // levels deep here.
            var item8 = new MarginCalculatorDetails(this)
            {
                AccountId = "9",
                Description = "Wages/ Bonus",
                BudgetCost = 1000,
                DefaultMargin = 11.37m,
                RevisedMargin = 10.15m,
                ParentAccountId = "8",
                IsPosting = true
            };

            var item9 = new MarginCalculatorDetails(this)
            {
                AccountId = "10",
                Description = "Leave",
                BudgetCost = 1000,
                DefaultMargin = 11.37m,
                RevisedMargin = 10.15m,
                ParentAccountId = "8",
                IsPosting = true
            };

            var item10 = new MarginCalculatorDetails(this)
            {
                AccountId = "11",
                Description = "Overtime",
                BudgetCost = 1000,
                DefaultMargin = 11.37m,
                RevisedMargin = 10.15m,
                ParentAccountId = "8",
                IsPosting = true
            };

            var item11 = new MarginCalculatorDetails(this)
            {
                AccountId = "12",
                Description = "Social contribution",
                BudgetCost = 1000,
                DefaultMargin = 11.37m,
                RevisedMargin = 10.15m,
                ParentAccountId = "8",
                IsPosting = true
            };

            // The order of these adds fixes the order of rows inside each child collection, since
            // child collections are filtered from this list in sequence.
            _originalMarginCalculatorDetailsCollection = new SpecialisedObservableCollection<MarginCalculatorDetails>();
            _originalMarginCalculatorDetailsCollection.Add(item0);
            _originalMarginCalculatorDetailsCollection.Add(item1);
            _originalMarginCalculatorDetailsCollection.Add(item2);
            _originalMarginCalculatorDetailsCollection.Add(item3);
            _originalMarginCalculatorDetailsCollection.Add(item4);
            _originalMarginCalculatorDetailsCollection.Add(item5);
            _originalMarginCalculatorDetailsCollection.Add(item6);
            _originalMarginCalculatorDetailsCollection.Add(item7);
            _originalMarginCalculatorDetailsCollection.Add(item8);
            _originalMarginCalculatorDetailsCollection.Add(item9);
            _originalMarginCalculatorDetailsCollection.Add(item10);
            _originalMarginCalculatorDetailsCollection.Add(item11);

            SetChildDetailsList();
        }

        /// <summary>
        /// Links each row to its children, fills the top-level collection, then rolls up costs and
        /// sets footers. The roll-up needs the child collections to be linked first.
        /// </summary>
        private void SetChildDetailsList()
        {

            // Clearing first lets the method be rerun without adding top-level rows twice.
            MarginCalculatorDetailsCollection.Clear();
            foreach (var marginDetailItem in _originalMarginCalculatorDetailsCollection)
            {
                // Rows with no children keep whatever ChildDetailsCollection they already had. A
                // parent's child collection holds the same row objects as the flat list, so nested
                // rows such as 8 are both children of row 1 and parents of rows 9 to 12.
                if (_originalMarginCalculatorDetailsCollection.Where(x => x.ParentAccountId == marginDetailItem.AccountId).Any())
                {
                    // Set Child collection
                    marginDetailItem.ChildDetailsCollection =
                        new SpecialisedObservableCollection<MarginCalculatorDetails>(
                            _originalMarginCalculatorDetailsCollection.Where(
                                x => x.ParentAccountId == marginDetailItem.AccountId));
                }

                // Rows with a null Level, such as all the sample children, are skipped here and
                // appear only inside their parent's child collection.
                if (marginDetailItem.Level != null && marginDetailItem.Level.Equals("1"))
                {
                    MarginCalculatorDetailsCollection.Add(marginDetailItem);
                }



            }
            // Passing null makes SetListCostValue start at the top-level collection.
            SetListCostValue(null);
            SetFooter();
        }

        /// <summary>
        /// Recursive roll-up that only changes rows which have children; leaf rows keep their own
        /// values. The call returns at once on an empty collection.
        /// </summary>
        private void SetListCostValue(SpecialisedObservableCollection<MarginCalculatorDetails> marginCalculatorDetailsCollection)
        {
            if (marginCalculatorDetailsCollection == null)
            {
                marginCalculatorDetailsCollection = MarginCalculatorDetailsCollection;
            }
            if (marginCalculatorDetailsCollection.Any())
            {
                foreach (var parentMarginDetailsItem in marginCalculatorDetailsCollection)
                {
                    // If Detail has child. retrieve the total of child elements. 
                    if (parentMarginDetailsItem.ChildDetailsCollection != null && (parentMarginDetailsItem.ChildDetailsCollection.Any()))
                    {
                        // Recursing first means nested parents such as row 8 are totalled before
                        // their parent reads them. In the sample data row 8 becomes 4000, so row 1
                        // becomes 4 x 1000 + 4000 = 8000.
                        SetListCostValue(parentMarginDetailsItem.ChildDetailsCollection);
                        parentMarginDetailsItem.BudgetCost = parentMarginDetailsItem.ChildDetailsCollection.Select(x => x.BudgetCost).Sum();
                        parentMarginDetailsItem.BudgetCostLessMargin = parentMarginDetailsItem.ChildDetailsCollection.Select(x => x.BudgetCostLessMargin).Sum();

                        // Guards against dividing by zero; a parent with a zero or negative total
                        // keeps its previous DefaultMargin. For example, BudgetCost 8000 and
                        // BudgetCostLessMargin 7000 give (8000 - 7000) / 8000 * 100 = 12.5.
                        if (parentMarginDetailsItem.BudgetCost > 0)
                        {
                            parentMarginDetailsItem.DefaultMargin = (parentMarginDetailsItem.BudgetCost - parentMarginDetailsItem.BudgetCostLessMargin) / parentMarginDetailsItem.BudgetCost * 100;
                        }
                        parentMarginDetailsItem.RevisedBudgetCost = parentMarginDetailsItem.ChildDetailsCollection.Select(x => x.RevisedBudgetCost).Sum();

                        // The revised margin is measured against BudgetCostLessMargin, not against
                        // BudgetCost. For example, RevisedBudgetCost 7700 over 7000 gives (7700 -
                        // 7000) / 7000 * 100 = 10. When BudgetCostLessMargin is not above zero,
                        // the previous RevisedMargin stays.
                        if (parentMarginDetailsItem.BudgetCostLessMargin > 0)
                        {
                            parentMarginDetailsItem.RevisedMargin = (parentMarginDetailsItem.RevisedBudgetCost - parentMarginDetailsItem.BudgetCostLessMargin) / parentMarginDetailsItem.BudgetCostLessMargin * 100;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Recomputes the RevisedMargin of the row's direct parent from the sum of its children's
        /// RevisedBudgetCost. It does nothing when the collection is empty or null, when no parent
        /// is found, or when the row's canParentUpdate is false. It does not update the parent's
        /// own RevisedBudgetCost.
        /// </summary>
        public void SetParentCostValue(MarginCalculatorDetails marginDetailsItem)
        {
            if (MarginCalculatorDetailsCollection != null)
            {
                if (MarginCalculatorDetailsCollection.Any())
                {
                    var obj = GetParentElement(MarginCalculatorDetailsCollection, marginDetailsItem.ParentAccountId);

                    if (obj != null && marginDetailsItem.canParentUpdate)
                    {
                        // While the parent's margin is written, its canChildUpdate flag is false.
                        // Any SetChildCostValue call for that parent during the write therefore
                        // returns without scaling the children again.
                        obj.canChildUpdate = false;
                        var revisedBudgetCost = obj.ChildDetailsCollection.Select(x => x.RevisedBudgetCost).Sum();

                        if (obj.BudgetCostLessMargin > 0)
                        {
                            obj.RevisedMargin = (revisedBudgetCost - obj.BudgetCostLessMargin) / obj.BudgetCostLessMargin * 100;
                        }
                        obj.canChildUpdate = true;
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search: it checks the given level first and then each row's child collection
        /// in order, returning the first row whose AccountId matches. A null or empty collection
        /// yields null.
        /// </summary>
        private MarginCalculatorDetails GetParentElement(
            SpecialisedObservableCollection<MarginCalculatorDetails> tempMarginDetailsCollection,
            string parentAccountId)
        {
            MarginCalculatorDetails obj = null;
            if (tempMarginDetailsCollection != null && tempMarginDetailsCollection.Any())
            {
                obj = tempMarginDetailsCollection.Where(x => x.AccountId == parentAccountId).FirstOrDefault();

                if (obj == null)
                {
                    foreach (var marginDetailsItem in tempMarginDetailsCollection)
                    {
                        // Rows without children pass a null collection here, which the guard above
                        // turns into null, so the loop moves on to the next row.
                        obj = GetParentElement(marginDetailsItem.ChildDetailsCollection, parentAccountId);
                        if (obj != null)
                        {
                            break;
                        }
                    }
                }
            }
            return obj;
        }
        /// <summary>
        /// Scales each direct child's RevisedMargin by the parent's revisedMarginRatio. For
        /// example, a child at 10.15 with a ratio of 1.2 becomes 12.18. A ratio of zero or less, a
        /// cleared canChildUpdate flag, or no children leaves the children unchanged.
        /// </summary>
        public void SetChildCostValue(MarginCalculatorDetails marginDetailsItem)
        {
            if (marginDetailsItem != null && marginDetailsItem.canChildUpdate &&
                marginDetailsItem.ChildDetailsCollection != null &&
                marginDetailsItem.ChildDetailsCollection.Any())
            {
                if (marginDetailsItem.revisedMarginRatio > 0)
                {
                    foreach (var marginDetailItemDetails in marginDetailsItem.ChildDetailsCollection)
                    {
                        // Clearing canParentUpdate around the write makes any SetParentCostValue
                        // call for this child, made during the write, return without recomputing
                        // the parent.
                        marginDetailItemDetails.canParentUpdate = false;
                        marginDetailItemDetails.RevisedMargin =  marginDetailItemDetails.RevisedMargin* marginDetailsItem.revisedMarginRatio;
                        marginDetailItemDetails.canParentUpdate = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when there are top-level rows, so the division by Count never divides by zero.
        /// An empty collection leaves the footers unchanged.
        /// </summary>
        private void SetFooter()
        {
            if (MarginCalculatorDetailsCollection != null && MarginCalculatorDetailsCollection.Any())
            {
                BudgetCostFooter = MarginCalculatorDetailsCollection.Select(x => x.BudgetCost).Sum();
                // This is a plain average of the top-level margins, not weighted by cost. For
                // example, margins 12.5, 11.37 and 11.37 average to about 11.75.
                DefaultMarginFooter = MarginCalculatorDetailsCollection.Select(x => x.DefaultMargin).Sum() / MarginCalculatorDetailsCollection.Count();
                BudgetCostLessMarginFooter = MarginCalculatorDetailsCollection.Select(x => x.BudgetCostLessMargin).Sum();
                SetRevisedFooter();
            }
        }

        /// <summary>
        /// Public so that the revised figures can be refreshed after a margin edit without
        /// recomputing the default footers. It uses the same unweighted average as
        /// DefaultMarginFooter.
        /// </summary>
        public void SetRevisedFooter()
        {
            if (MarginCalculatorDetailsCollection != null && MarginCalculatorDetailsCollection.Any())
            {
                RevisedMarginFooter = MarginCalculatorDetailsCollection.Select(x => x.RevisedMargin).Sum() / MarginCalculatorDetailsCollection.Count();
                RevisedBudgetCostFooter = MarginCalculatorDetailsCollection.Select(x => x.RevisedBudgetCost).Sum();
            }
        }

        /// <summary>
        /// Gets the original margin calculator list.
        /// </summary>
        private SpecialisedObservableCollection<MarginCalculatorDetails> GetOriginalMarginCalculatorList()
        {
            return _originalMarginCalculatorDetailsCollection;
        }

        private void Save()
        {
            GetOriginalMarginCalculatorList();
        }

        private bool CanSave()
        {
            return true;
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Drops the displayed collection before the base cleanup runs. The flat list in
        /// _originalMarginCalculatorDetailsCollection is kept.
        /// </summary>
        public override void Cleanup()
        {
            if (MarginCalculatorDetailsCollection != null)
            {
                MarginCalculatorDetailsCollection = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
