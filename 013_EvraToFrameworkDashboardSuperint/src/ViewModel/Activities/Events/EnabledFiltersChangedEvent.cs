/*
 * Prism pub/sub event that carries the set of enabled activity types. Its helper removes only the
 * subscriptions recorded for one view model. It looks up those tokens in the navigation service's
 * event records by event name and view model name, unsubscribes each one, and deletes its record
 * from the service.
 */
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Enums.Activities;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Events
{
    public class EnabledFiltersChangedEvent : PubSubEvent<IEnumerable<ActivityType>>
    {
        public void ClearAllSubscriptions(string VMName)
        {
            if (Subscriptions.Count > 0)
            {
                List<IEventSubscription> subscriptions = new List<IEventSubscription>(this.Subscriptions);
                INavigationService navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
                // The key is a literal string, so renaming the class leaves it unchanged.
                var list = navigationService.GetEventArrregatorDataByTypeAndVM("EnabledFiltersChangedEvent", VMName);
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        var subscriptionToken = item.Token as SubscriptionToken;
                        Unsubscribe(subscriptionToken);
                        navigationService.RemoveEventData(item);
                    }
                }
            }
        }
    }
}
