/*
 * A tab titled "WORK HISTORY" that takes a crew working-list item as its parameter and adds
 * nothing beyond the base tab's behaviour.
 */
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Other
{
    public class WorkHistoryViewModel : TabItemViewModel<BaseScrollItem<DataServices.Shared.Contracts.Crew.CrewWorkingList>>
    {
        #region Ctor

        public WorkHistoryViewModel(INavigationContext context) : base(context, "WORK HISTORY")
        {
        }

        /// <summary>
        /// Design-time constructor with the design context and an empty title.
        /// </summary>
        public WorkHistoryViewModel() : base(NavigationContext.DesignContext(), "")
        {
            if (IsInDesignMode)
            {

            }
        }

        #endregion Ctor
    }
}
