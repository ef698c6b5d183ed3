/*
 * Declares the paid allotments tab for a crew record; the runtime constructor gives it the title
 * "PAID ALLOTMENTS" and passes false to the base.
 */
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.Crew.ViewModel.Start.Banking
{
    public class PaidAllotmentsViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        public PaidAllotmentsViewModel(INavigationContext context) : base(context, "PAID ALLOTMENTS", false)
        {

        }
        /// <summary>
        /// Designer constructor with a design-time context and an empty title.
        /// </summary>
        public PaidAllotmentsViewModel() : base(NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {

            }
        }
    }
}
