// Stand-in for Prism's Microsoft.Practices.Prism.Modularity.ModuleState: where a catalog's module
// stands; the module manager moves it from NotStarted to Initialized.
namespace Microsoft.Practices.Prism.Modularity
{
    public enum ModuleState
    {
        NotStarted,
        Initialized
    }
}
