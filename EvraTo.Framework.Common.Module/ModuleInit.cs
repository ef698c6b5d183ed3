using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module
{
    /// <summary>
    /// The "Common" module that the common navigation and the navigator's shared entries open views
    /// in. It holds no start view of its own: the modules register their shared dialogs into it
    /// (010's email dialog, 026's awaiting vessel verification dialog), and the module service
    /// keeps those registrations only for a module of its catalogue.
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {
        protected override ModuleInfo GetModuleInfo()
        {
            return new ModuleInfo("Common", new ResourceIcon("CommonGeometry"), false);
        }

        public override void RegisterViews(IModuleService moduleService)
        {
        }
    }
}
