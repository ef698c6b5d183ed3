// Stand-in for Prism's Microsoft.Practices.Prism.Modularity.IModuleCatalog: the modules the
// program knows of.
namespace Microsoft.Practices.Prism.Modularity
{
    public interface IModuleCatalog
    {
        void AddModule(ModuleInfo moduleInfo);
    }
}
