/*
 * Defines the Prism pub/sub events the dashboard view models publish and subscribe to, with
 * payloads of DashboardContentParameters, a string, or a bool, and adds a
 * ClearAllSubscriptions(VMName) method to each. Subscription records are looked up through the
 * navigation service by event type name and view model name. When the event has live
 * subscriptions, the method fetches the records for its own type and the given view model. It then
 * unsubscribes each record's token from this event and removes the record from the service.
 * BaseTileViewModel calls it before subscribing again, so a fresh instance of the same view model
 * class does not leave earlier handlers attached.
 */
using System.Collections.Generic;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Dashboard.Superintendent.Model;

namespace EvraTo.Framework.Dashboard.Superintendent.Shared.Events
{
   
    /// <summary>
    /// Payload is DashboardContentParameters; clearing is keyed by this class's name as a literal
    /// string.
    /// </summary>
    public class NavigateProcurementBudgetMinToMaxEvent : PubSubEvent<DashboardContentParameters>
    {
        public void ClearAllSubscriptions(string VMName)
        {
            // When nothing is subscribed, the lookup is skipped, so any records stored for VMName
            // stay in the navigation service.
            if (Subscriptions.Count > 0)
            {
                List<IEventSubscription> subs = new List<IEventSubscription>(Subscriptions);
                var navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
                // The literal type name must equal the name the records were stored under, or the
                // lookup cannot match them.
                var eventList = navigationService.GetEventArrregatorDataByTypeAndVM("NavigateProcurementBudgetMinToMaxEvent", VMName);
                // A null result means there is nothing recorded for this view model, and the
                // method ends without changes.
                if (eventList != null)
                {
                    foreach (var eventItem in eventList)
                    {
                        // The record holds its token as a general object and it is cast back here;
                        // a token of any other type becomes null.
                        var token = eventItem.Token as SubscriptionToken;
                        // Each handler is detached from the event first, then its record is
                        // dropped, so a later clear for the same view model does not find it
                        // again.
                        Unsubscribe(token);
                        navigationService.RemoveEventData(eventItem);
                    }

                }

            }
        }
    }
    /// <summary>
    /// Same clearing steps as the class above, keyed by the literal RefreshAllRequestEvent, with a
    /// DashboardContentParameters payload.
    /// </summary>
    public class RefreshAllRequestEvent : PubSubEvent<DashboardContentParameters>
    {
        public void ClearAllSubscriptions(string VMName)
        {
            if (Subscriptions.Count > 0)
            {
                List<IEventSubscription> subs = new List<IEventSubscription>(Subscriptions);
                var navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
                // This literal has to stay in step with the class name, like the other lookups in
                // this file.
                var eventList = navigationService.GetEventArrregatorDataByTypeAndVM("RefreshAllRequestEvent", VMName);
                if (eventList != null)
                {
                    foreach (var eventItem in eventList)
                    {
                        var token = eventItem.Token as SubscriptionToken;
                        Unsubscribe(token);
                        navigationService.RemoveEventData(eventItem);
                    }

                }

            }
        }
    }


    /// <summary>
    /// Same clearing steps, keyed by RefreshContentRequestEvent, with a DashboardContentParameters
    /// payload.
    /// </summary>
    public class RefreshContentRequestEvent : PubSubEvent<DashboardContentParameters>
    {
        public void ClearAllSubscriptions(string VMName)
        {
            if (Subscriptions.Count > 0)
            {
                List<IEventSubscription> subs = new List<IEventSubscription>(Subscriptions);
                var navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
                var eventList = navigationService.GetEventArrregatorDataByTypeAndVM("RefreshContentRequestEvent", VMName);
                if(eventList != null)
                {
                    foreach(var eventItem in eventList)
                    {
                        var token = eventItem.Token as SubscriptionToken;
                        Unsubscribe(token);
                        navigationService.RemoveEventData(eventItem);
                    }
                   
                }
                
            }
        }
    }
    /// <summary>
    /// Event that BaseTileViewModel subscribes to and clears by view model name before every new
    /// subscription.
    /// </summary>
    public class RefreshDashboardContentEvent : PubSubEvent<DashboardContentParameters>
    {
        public void ClearAllSubscriptions(string VMName)
        {
            if (Subscriptions.Count > 0)
            {
                List<IEventSubscription> subs = new List<IEventSubscription>(Subscriptions);
                var navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
                // Must match the "RefreshDashboardContentEvent" string that BaseTileViewModel
                // records its subscription under.
                var eventList = navigationService.GetEventArrregatorDataByTypeAndVM("RefreshDashboardContentEvent", VMName);
                if (eventList != null)
                {
                    foreach (var eventItem in eventList)
                    {
                        var token = eventItem.Token as SubscriptionToken;
                        Unsubscribe(token);
                        navigationService.RemoveEventData(eventItem);
                    }

                }

            }
        }
    }

    /// <summary>
    /// Payload is a plain string rather than DashboardContentParameters; clearing is keyed by this
    /// class's own name.
    /// </summary>
    public class VesselSelectionChangedOrderStatusEvent : PubSubEvent<string>
    {
        public void ClearAllSubscriptions(string VMName)
        {
            if (Subscriptions.Count > 0)
            {
                List<IEventSubscription> subs = new List<IEventSubscription>(Subscriptions);
                var navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
                var eventList = navigationService.GetEventArrregatorDataByTypeAndVM("VesselSelectionChangedOrderStatusEvent", VMName);
                if (eventList != null)
                {
                    foreach (var eventItem in eventList)
                    {
                        var token = eventItem.Token as SubscriptionToken;
                        Unsubscribe(token);
                        navigationService.RemoveEventData(eventItem);
                    }

                }

            }
        }
    }

    /// <summary>
    /// String payload as well, but its records are kept apart from the event above because the
    /// lookup literal differs.
    /// </summary>
    public class VesselSelectionChangedEvent : PubSubEvent<string>
    {
        public void ClearAllSubscriptions(string VMName)
        {
            if (Subscriptions.Count > 0)
            {
                List<IEventSubscription> subs = new List<IEventSubscription>(Subscriptions);
                var navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
                var eventList = navigationService.GetEventArrregatorDataByTypeAndVM("VesselSelectionChangedEvent", VMName);
                if (eventList != null)
                {
                    foreach (var eventItem in eventList)
                    {
                        var token = eventItem.Token as SubscriptionToken;
                        Unsubscribe(token);
                        navigationService.RemoveEventData(eventItem);
                    }

                }

            }
        }
    }

    /// <summary>
    /// Payload is a bool; clearing works like the other events, keyed by
    /// ChangeDashboardTopStateEvent.
    /// </summary>
    public class ChangeDashboardTopStateEvent : PubSubEvent<bool>
    {
        public void ClearAllSubscriptions(string VMName)
        {
            if (Subscriptions.Count > 0)
            {
                List<IEventSubscription> subs = new List<IEventSubscription>(Subscriptions);
                var navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
                var eventList = navigationService.GetEventArrregatorDataByTypeAndVM("ChangeDashboardTopStateEvent", VMName);
                if (eventList != null)
                {
                    foreach (var eventItem in eventList)
                    {
                        var token = eventItem.Token as SubscriptionToken;
                        Unsubscribe(token);
                        navigationService.RemoveEventData(eventItem);
                    }

                }

            }
        }
    }
    /// <summary>
    /// String payload; clearing is keyed by NavigateToDashboardContentEvent.
    /// </summary>
    public class NavigateToDashboardContentEvent : PubSubEvent<string>
    {
        public void ClearAllSubscriptions(string VMName)
        {
            if (Subscriptions.Count > 0)
            {
                List<IEventSubscription> subs = new List<IEventSubscription>(Subscriptions);
                var navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
                var eventList = navigationService.GetEventArrregatorDataByTypeAndVM("NavigateToDashboardContentEvent", VMName);
                if (eventList != null)
                {
                    foreach (var eventItem in eventList)
                    {
                        var token = eventItem.Token as SubscriptionToken;
                        Unsubscribe(token);
                        navigationService.RemoveEventData(eventItem);
                    }

                }

            }
        }
    }
}
