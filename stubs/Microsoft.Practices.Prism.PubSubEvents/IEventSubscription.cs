// Stand-in for Prism's Microsoft.Practices.Prism.PubSubEvents.IEventSubscription: one entry of
// an event's subscription list. Callers only hold and count entries.
using System;

namespace Microsoft.Practices.Prism.PubSubEvents
{
    public interface IEventSubscription
    {
    }

    internal sealed class EventSubscription : IEventSubscription
    {
        public EventSubscription(Delegate action)
        {
            Action = action;
            Token = new SubscriptionToken();
        }

        public Delegate Action { get; }

        public SubscriptionToken Token { get; }
    }
}
