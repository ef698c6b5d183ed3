using EvraTo.Contracts.Custom.Insurance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A linked insurance claim response, as its views show and edit it.
    /// </summary>
    public class LinkedInsuranceClaimResponseViewModel : BaseEntityWrapper<LinkedInsuranceClaimResponse>
    {
        #region Constructors

        public LinkedInsuranceClaimResponseViewModel(LinkedInsuranceClaimResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
