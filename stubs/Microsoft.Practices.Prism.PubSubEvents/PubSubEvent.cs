// Stand-in for Prism's Microsoft.Practices.Prism.PubSubEvents.PubSubEvent<TPayload>: Publish hands
// the payload to every subscriber's action, on the publisher's thread, in subscription order.
using System;

namespace Microsoft.Practices.Prism.PubSubEvents
{
    public class PubSubEvent<TPayload> : EventBase
    {
        public SubscriptionToken Subscribe(Action<TPayload> action)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }
            return Add(new EventSubscription(action));
        }

        /// <summary>
        /// Subscribers added or removed by a subscriber while the payload is being handed out
        /// take effect from the next Publish.
        /// </summary>
        public void Publish(TPayload payload)
        {
            foreach (var subscription in Snapshot())
            {
                ((Action<TPayload>)subscription.Action)(payload);
            }
        }

        /// <summary>
        /// Removes the first subscription made with an equal delegate (same method and target); a
        /// new lambda matches none.
        /// </summary>
        public void Unsubscribe(Action<TPayload> subscriber)
        {
            Remove(subscriber);
        }
    }
}
