/*
 * Registers a tab view model under the "PHYSICAL" label; it keeps no state of its own and takes
 * all refresh and cleanup behavior from TabItemViewModel.
 */
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public class PhysicalViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        public PhysicalViewModel(INavigationContext context) : base(context, "PHYSICAL", false)
        {

        }
        
        /// <summary>
        /// The design-mode block is empty, so the designer shows this tab with no sample data.
        /// </summary>
        public PhysicalViewModel() : base(NavigationContext.DesignContext(), "", false)
        {
            if(IsInDesignMode)
            {
                
            }
        }

    }
}
