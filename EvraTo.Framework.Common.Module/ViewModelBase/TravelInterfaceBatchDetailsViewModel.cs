using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A travel interface batch details, as its views show and edit it.
    /// </summary>
    public class TravelInterfaceBatchDetailsViewModel : BaseEntityWrapper<TravelInterfaceBatchDetails>
    {
        #region Constructors

        public TravelInterfaceBatchDetailsViewModel(TravelInterfaceBatchDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
