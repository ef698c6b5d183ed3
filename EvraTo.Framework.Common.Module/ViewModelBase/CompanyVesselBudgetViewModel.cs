using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company vessel budget, as its views show and edit it.
    /// </summary>
    public class CompanyVesselBudgetViewModel : BaseEntityWrapper<CompanyVesselBudget>
    {
        #region Constructors

        public CompanyVesselBudgetViewModel(CompanyVesselBudget entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
