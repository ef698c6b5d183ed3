using EvraTo.Framework.Common.Model.Marine.DefectManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.DefectManager
{
    /// <summary>
    /// A defect corrective action linked to an order, as the order's links tab lists it.
    /// </summary>
    public class LinkedDefectCorrectiveActionResponseViewModel : BaseEntityWrapper<LinkedDefectCorrectiveActionResponse>
    {
        public LinkedDefectCorrectiveActionResponseViewModel(LinkedDefectCorrectiveActionResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }
    }
}
