using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget crew training costs main, as its views show and edit it.
    /// </summary>
    public class BudgetCrewTrainingCostsMainViewModel : BaseEntityWrapper<BudgetCrewTrainingCostsMain>
    {
        #region Constructors

        public BudgetCrewTrainingCostsMainViewModel(BudgetCrewTrainingCostsMain entity, INavigationContext navigationContext, bool isNew = false, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, isNew, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
