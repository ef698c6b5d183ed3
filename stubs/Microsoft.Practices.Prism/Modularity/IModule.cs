// Stand-in for Prism's Microsoft.Practices.Prism.Modularity.IModule: a module's entry point, which
// the module manager calls once when it loads the module.
namespace Microsoft.Practices.Prism.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}
