// Stand-in for the old Microsoft.Practices.Unity container interface: it is the served Unity 5
// container interface (Unity.IUnityContainer) under the old namespace, so the old name and the
// new container's own members are the same thing.
namespace Microsoft.Practices.Unity
{
    public interface IUnityContainer : global::Unity.IUnityContainer
    {
    }
}
