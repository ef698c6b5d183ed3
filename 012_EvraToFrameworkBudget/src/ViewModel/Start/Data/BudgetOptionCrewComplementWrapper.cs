/*
 * Extends the crew complement view model for grid display with a crew count kept as text and a
 * list of child wrappers of the same type. That list lets complements nest as a tree. Both
 * constructors pass false to the base, either with or without an existing entity.
 */
using EvraTo.Framework.Common.Module.Helper.Data.Interface.GridView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class BudgetOptionCrewComplementWrapper : BudgetOptionCrewComplementViewModel
    {
        #region Private Variable
        /// <summary>
        /// Stored as a string rather than a number, so whatever text is assigned is kept as is.
        /// </summary>
        private string _numberOfCrew;
        private SpecialisedObservableCollection<BudgetOptionCrewComplementWrapper> _childComponentList;
        #endregion

        #region ConstructorRegion

        public BudgetOptionCrewComplementWrapper(INavigationContext navigationContext)
            : base(navigationContext, false)
        {
        }

        public BudgetOptionCrewComplementWrapper(Contracts.Custom.Budget.BudgetOptionCrewComplement entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        #endregion

        #region Public Properties
        public string NumberOfCrew
        {
            get
            {
                return _numberOfCrew;
            }
            set
            {
                Set(() => NumberOfCrew, ref _numberOfCrew, value);
            }
        }

        /// <summary>
        /// Children are the same wrapper type, so each child can hold its own ChildComponentList to
        /// any depth; null means no list has been assigned.
        /// </summary>
        public SpecialisedObservableCollection<BudgetOptionCrewComplementWrapper> ChildComponentList
        {
            get
            {
                return _childComponentList;
            }
            set
            {
                Set(() => ChildComponentList, ref _childComponentList, value);
            }
        }
        #endregion
    }
}
