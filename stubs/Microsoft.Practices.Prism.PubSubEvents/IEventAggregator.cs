// Stand-in for Prism's Microsoft.Practices.Prism.PubSubEvents.IEventAggregator: hands out one
// shared instance of each event type.
namespace Microsoft.Practices.Prism.PubSubEvents
{
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }
}
