using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A wages assumption detail, as its views show and edit it.
    /// </summary>
    public class WagesAssumptionDetailViewModel : BaseEntityWrapper<WagesAssumptionDetail>
    {
        #region Constructors

        public WagesAssumptionDetailViewModel(WagesAssumptionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
