using EvraTo.Framework.Common.Model.Marine.InspectionManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.InspectionManager
{
    /// <summary>
    /// An outstanding inspection finding as a scrolling list pages and shows it.
    /// </summary>
    public class InspectionFindingResponseViewModel : BaseScrollItem<InspectionFindingResponse>
    {
        /// <summary>
        /// A placeholder row (IsDummy) that the scrolling list shows until its page has loaded.
        /// </summary>
        public InspectionFindingResponseViewModel()
        {
        }

        public InspectionFindingResponseViewModel(InspectionFindingResponse entity, INavigationContext context)
            : base(entity, context)
        {
        }
    }
}
