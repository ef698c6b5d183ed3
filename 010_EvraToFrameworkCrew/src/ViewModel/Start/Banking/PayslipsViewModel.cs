/*
 * Declares the payslips tab for a crew record; the runtime constructor gives it the title
 * "PAYSLIPS" and passes false to the base.
 */
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Crew.ViewModel.Start.Banking
{
    public class PayslipsViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        public PayslipsViewModel(INavigationContext context) : base(context, "PAYSLIPS", false)
        {
            
        }
        /// <summary>
        /// Designer constructor with a design-time context and an empty title.
        /// </summary>
        public PayslipsViewModel() : base(NavigationContext.DesignContext(), "", false)
        {
            if(IsInDesignMode)
            {

            }
        }
    }
}
