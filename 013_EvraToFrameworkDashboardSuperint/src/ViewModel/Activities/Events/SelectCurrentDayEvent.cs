/*
 * Prism pub/sub event with an object payload. Its cleanup method unsubscribes only the tokens that
 * the navigation service has recorded for one view model under this event's name.
 */
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.ServiceLocation;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Events
{
    public class SelectCurrentDayEvent : PubSubEvent<object>
    {
        public void ClearAllSubscriptions(string VMName)
        {
            if (Subscriptions.Count > 0)
            {
                List<IEventSubscription> subscriptions = new List<IEventSubscription>(this.Subscriptions);
                INavigationService navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
                var list = navigationService.GetEventArrregatorDataByTypeAndVM("SelectCurrentDayEvent", VMName);
                // A null result means nothing is unsubscribed, and subscribers belonging to other
                // view models stay attached either way.
                if (list != null) {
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
