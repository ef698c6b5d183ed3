// Stand-in for Prism's Microsoft.Practices.Prism.PubSubEvents.SubscriptionToken: the handle a
// subscriber keeps to unsubscribe later; each subscription gets its own.
namespace Microsoft.Practices.Prism.PubSubEvents
{
    public class SubscriptionToken
    {
    }
}
