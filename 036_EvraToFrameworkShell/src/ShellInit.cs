/*
 * Describes the shell module and registers its views with a module service. It overrides two
 * base-module hooks: one returns the module's name, icon and flag, and the other maps each shell
 * view type to a string key under the same "Shell" name.
 */
using EvraTo.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Shell.View;
using EvraTo.Framework.Common.Services;
using Newtonsoft.Json;
using System.Windows.Controls;
using EvraTo.Framework.Shell.ViewModel;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Shell
{
    public class ShellInit : BaseModuleInit
    {
        protected override ModuleInfo GetModuleInfo()
        {
            // The name "Shell" matches the module name passed with every view registration below;
            // the icon is built from an empty resource string.
            return new ModuleInfo("Shell", new ResourceIcon(""), true);
        }

        public override void RegisterViews(IModuleService moduleService)
        {
            // Each call pairs a view type with the module name and a string key, and the key need
            // not match the class name, as with ClocksCitiesView registered under
            // "ClockCitiesView".
            moduleService.RegisterView<AboutView>("Shell", "AboutView");
            moduleService.RegisterView<ClocksCitiesView>("Shell", "ClockCitiesView");
            moduleService.RegisterView<LoginView>("Shell", "LoginView");
            moduleService.RegisterView<RaiseTicketView>("Shell", "RaiseTicketView");
            moduleService.RegisterView<AboutDetailView>("Shell", "AboutDetailView");
            moduleService.RegisterView<ReloginView>("Shell", "ReloginView");
            moduleService.RegisterView<MapHelpLinkToPageView>("Shell", "MapHelpLinkToPageView");
            moduleService.RegisterView<ValidateVesselUserView>("Shell", "ValidateVesselUserView");
            moduleService.RegisterView<ChangePasswordView>("Shell", "ChangePasswordView");
            moduleService.RegisterView<VerifierDetailView>("Shell", "VerifierDetailView");

            moduleService.RegisterView<ValidateVesselUserPinView>("Shell", "ValidateVesselUserPinView");
        }
    }
}
