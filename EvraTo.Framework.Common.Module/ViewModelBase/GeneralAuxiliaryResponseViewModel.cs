using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A general auxiliary response, as its views show and edit it.
    /// </summary>
    public class GeneralAuxiliaryResponseViewModel : BaseEntityWrapper<GeneralAuxiliaryResponse>
    {
        #region Constructors

        public GeneralAuxiliaryResponseViewModel(GeneralAuxiliaryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public GeneralAuxiliaryResponseViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
