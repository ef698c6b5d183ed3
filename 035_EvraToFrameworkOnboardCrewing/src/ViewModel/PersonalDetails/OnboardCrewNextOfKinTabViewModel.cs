/*
 * Next of kin tab for a crew member. Refresh with an OnboardCrewingStartParameter builds a
 * NextOfKinDetailsCollectionViewModel for that parameter's CrewId and loads it. Cleanup releases
 * the collection. The last accepted parameter is kept in _parameter.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails
{
    public class OnboardCrewNextOfKinTabViewModel : TabItemViewModel
    {
        OnboardCrewingStartParameter _parameter;
        NextOfKinDetailsCollectionViewModel _nextOfKinDetailsCollection;
        public NextOfKinDetailsCollectionViewModel NextOfKinDetailsCollection
        {
            get { return _nextOfKinDetailsCollection; }
            set
            {
                Set(() => NextOfKinDetailsCollection, ref _nextOfKinDetailsCollection, value);
            }
        }

        public OnboardCrewNextOfKinTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "NEXT OF KIN", false)
        {
        }

        public override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // A parameter of another type sets _parameter to null and leaves the current
                // collection unchanged. Each accepted call creates and refreshes a new collection.
                _parameter = parameter as OnboardCrewingStartParameter;
                if (_parameter != null)
                {
                    NextOfKinDetailsCollection = new NextOfKinDetailsCollectionViewModel(NavigationContext, _parameter.CrewId);
                    NextOfKinDetailsCollection.Refresh();
                }
            }
        }
        public override void Cleanup()
        {
            if (NextOfKinDetailsCollection != null)
            {
                // The collection is cleaned up before the property is set to null, so bound views
                // are notified only after it has released its own state.
                NextOfKinDetailsCollection.Cleanup();
                NextOfKinDetailsCollection = null;
            }
            base.Cleanup();
        }
    }
}
