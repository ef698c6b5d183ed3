using System.Linq;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Shell.View;

namespace EvraTo.Framework.Shell
{
    /// <summary>
    /// The program's start: fills the container, initializes the shell module, shows the shell and
    /// announces that the application is initialised, which starts the login.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            var container = Bootstrapper.Bootstrap();

            // The first argument, when given, is the address the shell opens once the user is in.
            DefaultArgsData.SS2URL = e.Args.FirstOrDefault();

            new ShellInit().Initialize();

            var shellView = container.Resolve<ShellView>();
            RegionManager.SetRegionManager(shellView, container.Resolve<IRegionManager>());
            MainWindow = shellView;
            shellView.Show();

            Messenger.Default.Send(new AppInitialisedMessage());
        }
    }
}
