// Stand-in for Prism's Microsoft.Practices.Prism.Modularity.ModuleInfo: what a catalog knows of a
// module: its name, its IModule type (assembly-qualified), where its assembly lies (Ref), its
// state and when it is initialized.
namespace Microsoft.Practices.Prism.Modularity
{
    public class ModuleInfo
    {
        public string ModuleName { get; set; }

        public string ModuleType { get; set; }

        /// <summary>
        /// The module assembly's location (a file path or file URI), used when its type cannot be
        /// found by name.
        /// </summary>
        public string Ref { get; set; }

        public ModuleState State { get; set; }

        public InitializationMode InitializationMode { get; set; }
    }
}
