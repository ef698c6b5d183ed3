using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fr vessels by frd id response, as its views show and edit it.
    /// </summary>
    public class FRVesselsByFrdIdResponseViewModel : BaseEntityWrapper<FRVesselsByFrdIdResponse>
    {
        #region Constructors

        public FRVesselsByFrdIdResponseViewModel(FRVesselsByFrdIdResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public FRVesselsByFrdIdResponseViewModel()
        {
        }

        #endregion
    }
}
