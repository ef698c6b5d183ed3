using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// A vessel insight info, as its views show and edit it.
    /// </summary>
    public class VesselInsightInfoViewModel : BaseEntityWrapper<VesselInsightInfo>
    {
        #region Constructors

        public VesselInsightInfoViewModel(VesselInsightInfo entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
