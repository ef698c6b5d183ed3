// Stand-in for Prism's Microsoft.Practices.Prism.Modularity.InitializationMode: when a module is
// initialized. OnDemand: only when it is asked for by name (IModuleManager.LoadModule).
namespace Microsoft.Practices.Prism.Modularity
{
    public enum InitializationMode
    {
        OnDemand
    }
}
