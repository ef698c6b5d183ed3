using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A client chart map link main, as its views show and edit it.
    /// </summary>
    public class ClientChartMapLinkMainViewModel : BaseEntityWrapper<ClientChartMapLinkMain>
    {
        #region Constructors

        public ClientChartMapLinkMainViewModel(ClientChartMapLinkMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ClientChartMapLinkMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ClientChartMapLinkMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
