// Stand-in for Prism's Microsoft.Practices.Prism.PubSubEvents.EventBase: an event's list of
// subscriptions, which derived events read (Subscriptions) and cut by token (Unsubscribe).
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.Prism.PubSubEvents
{
    public abstract class EventBase
    {
        private readonly List<IEventSubscription> subscriptions = new List<IEventSubscription>();

        protected ICollection<IEventSubscription> Subscriptions
        {
            get { return subscriptions; }
        }

        /// <summary>
        /// Removes the subscription the token was given for; an unknown or null token removes
        /// nothing.
        /// </summary>
        public virtual void Unsubscribe(SubscriptionToken token)
        {
            lock (subscriptions)
            {
                var subscription = subscriptions.OfType<EventSubscription>().FirstOrDefault(s => s.Token == token);
                if (subscription != null)
                {
                    subscriptions.Remove(subscription);
                }
            }
        }

        internal SubscriptionToken Add(EventSubscription subscription)
        {
            lock (subscriptions)
            {
                subscriptions.Add(subscription);
            }
            return subscription.Token;
        }

        internal List<EventSubscription> Snapshot()
        {
            lock (subscriptions)
            {
                return subscriptions.OfType<EventSubscription>().ToList();
            }
        }

        internal void Remove(System.Delegate action)
        {
            lock (subscriptions)
            {
                var subscription = subscriptions.OfType<EventSubscription>().FirstOrDefault(s => Equals(s.Action, action));
                if (subscription != null)
                {
                    subscriptions.Remove(subscription);
                }
            }
        }
    }
}
