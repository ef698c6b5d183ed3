/*
 * Leave summary tab for a crew working-list item; it only supplies constructors, so all behaviour
 * comes from TabItemViewModel.
 */
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class LeaveSummaryViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region ConstructorsConstructor

        /// <summary>
        /// Passes the caller's context, the text "LEAVE SUMMARY" and false to the base tab.
        /// </summary>
        public LeaveSummaryViewModel(INavigationContext context)
            : base(context, "LEAVE SUMMARY", false)
        {
        }
        /// <summary>
        /// Designer constructor with the design context and an empty string; its design-mode block
        /// is empty.
        /// </summary>
        public LeaveSummaryViewModel()
            : base(NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion Constructor
    }
}
