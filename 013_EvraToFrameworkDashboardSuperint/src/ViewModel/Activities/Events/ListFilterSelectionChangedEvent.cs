/*
 * Prism pub/sub event carrying a single selected activity type. ClearAllSubscriptions detaches the
 * subscribers that a given view model registered in the navigation service's event records.
 */
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Enums.Activities;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Events
{
    public class ListFilterSelectionChangedEvent : PubSubEvent<ActivityType>
    {
        public void ClearAllSubscriptions(string VMName)
        {
            // With no subscribers at all, the navigation records are left untouched, even if some
            // exist for this view model.
            if (Subscriptions.Count > 0)
            {
                List<IEventSubscription> subscriptions = new List<IEventSubscription>(this.Subscriptions);
                INavigationService navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
                var list = navigationService.GetEventArrregatorDataByTypeAndVM("ListFilterSelectionChangedEvent", VMName);
                if (list != null) {
                    foreach (var item in list)
                    {
                        var subscriptionToken = item.Token as SubscriptionToken;
                        // Each token is unsubscribed before its record is dropped from the
                        // service.
                        Unsubscribe(subscriptionToken);
                        navigationService.RemoveEventData(item);
                    }
                }
            }
        }
    }
}
