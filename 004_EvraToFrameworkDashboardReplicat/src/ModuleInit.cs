/*
 * Plugs the replication dashboard into the framework's module system. The Unity container is
 * received at construction. GetModuleInfo describes the module by its name and an icon resource.
 * RegisterViews binds the start view, and the reminder-mail dialog paired with its view model.
 */
using EvraTo.Framework.Common.Model;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Dashboard.Replication.View;
using EvraTo.Framework.Dashboard.Replication.ViewModel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Dashboard.Replication
{
    public class ModuleInit : BaseModuleInit
    {
        IUnityContainer _container;

        public ModuleInit(IUnityContainer container)
        {
            _container = container;
        }

        protected override ModuleInfo GetModuleInfo()
        {
            ModuleInfo moduleInfo = new ModuleInfo("ReplicationDashboard", new ResourceIcon("ReplicationDashboardGeometry"), false);
            return moduleInfo;
        }

        public override void RegisterViews(IModuleService moduleService)
        {
            // Both registrations repeat the module name from GetModuleInfo, so renaming the module
            // means changing all three strings together.
            moduleService.RegisterView<StartView>("ReplicationDashboard", "ReplicationDashboardStartView");
            moduleService.RegisterView<SendCustomReminderMailDialogView, SendCustomReminderMailDialogViewModel>("ReplicationDashboard", "SendCustomReminderMailDialogView");
        }
    }
}
