// Stand-in for the old Microsoft.Practices.Unity.ContainerControlledLifetimeManager: the served
// Unity 5 manager of that name (one instance per container), under the old namespace.
namespace Microsoft.Practices.Unity
{
    public class ContainerControlledLifetimeManager : global::Unity.Lifetime.ContainerControlledLifetimeManager
    {
    }
}
