using System;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Lookups;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// The seafarer lookup as the crew screens (CRA tracking, benefits, salary transfer letters,
    /// travel events) hold it: the crew module's seafarer lookup, searching by the given rule.
    /// </summary>
    public class CrewSeafarerLookupControlViewModel : SeafarerLookupControlViewModel
    {
        #region Constructor

        public CrewSeafarerLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<CrewSearchResultViewModel>> selectionAction, bool isSearchForUserTPA = false)
            : base(context, selectionAction, isSearchForUserTPA)
        {
        }

        #endregion
    }
}
