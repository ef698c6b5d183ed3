using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance
{
    /// <summary>
    /// A collector country mapped response, as its views show and edit it.
    /// </summary>
    public class CollectorCountryMappedResponseViewModel : BaseEntityWrapper<CollectorCountryMappedResponse>
    {
        #region Constructors

        public CollectorCountryMappedResponseViewModel(CollectorCountryMappedResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
