/*
 * Wraps a BudgetCrewWages entity for binding and turns each entry of its CrewWagesSplitUpDetail
 * into a CrewWagesDetailsViewModel sharing the wrapper's navigation context.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class BudgetCrewWagesWrapper: BaseEntityWrapper<BudgetCrewWages>
    {
        private List<CrewWagesDetailsViewModel> _crewWagesSplitUpDetail;        

        /// <summary>
        /// The conversion runs once here, so later changes to the entity's list are not reflected;
        /// a null list on the entity makes Select throw ArgumentNullException.
        /// </summary>
        public BudgetCrewWagesWrapper(BudgetCrewWages entity, INavigationContext context, bool isStartMarkingDirty= true) : base(entity, context, false, isStartMarkingDirty)
        {
            CrewWagesSplitUpDetail = Entity.CrewWagesSplitUpDetail.Select(x => new CrewWagesDetailsViewModel(x, NavigationContext)).ToList();
        }

        public List<CrewWagesDetailsViewModel> CrewWagesSplitUpDetail
        {
            get { return _crewWagesSplitUpDetail; }
            set { Set(() => CrewWagesSplitUpDetail, ref _crewWagesSplitUpDetail, value); }
        }
    }
}
