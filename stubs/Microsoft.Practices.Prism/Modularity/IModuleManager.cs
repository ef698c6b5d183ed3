// Stand-in for Prism's Microsoft.Practices.Prism.Modularity.IModuleManager: loads a catalog's
// module by name.
namespace Microsoft.Practices.Prism.Modularity
{
    public interface IModuleManager
    {
        void LoadModule(string moduleName);
    }
}
