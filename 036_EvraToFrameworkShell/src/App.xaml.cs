using System;
using System.Linq;
using System.Reflection;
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

            // A view model shown as content (a tab, a wizard step, a detail) is drawn by the view of
            // its name pair in its own assembly (XViewModel: XView), as the modules' data templates
            // map them; modules are loaded later, from Modules\, so each is mapped as it loads.
            AppDomain.CurrentDomain.AssemblyLoad += (sender, args) =>
                Dispatcher.BeginInvoke(new Action(() => AddViewTemplates(args.LoadedAssembly)));
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                AddViewTemplates(assembly);
            }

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

        /// <summary>
        /// An implicit data template for each view model of the assembly whose view it holds under
        /// the paired name, the one in the matching View namespace first; a template already there
        /// stays.
        /// </summary>
        private void AddViewTemplates(Assembly assembly)
        {
            if (assembly.IsDynamic || !assembly.GetName().Name.StartsWith("EvraTo.Framework"))
            {
                return;
            }

            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types.Where(t => t != null).ToArray();
            }

            var views = types
                .Where(t => typeof(FrameworkElement).IsAssignableFrom(t) && !typeof(Window).IsAssignableFrom(t)
                    && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                .ToLookup(t => t.Name);

            foreach (var viewModel in types.Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition && t.Name.EndsWith("ViewModel")))
            {
                var named = views[viewModel.Name.Substring(0, viewModel.Name.Length - "Model".Length)].ToList();
                var view = named.FirstOrDefault(v => v.Namespace == viewModel.Namespace?.Replace(".ViewModel", ".View"))
                    ?? (named.Count == 1 ? named[0] : null);
                var key = new DataTemplateKey(viewModel);

                if (view != null && !Resources.Contains(key))
                {
                    Resources.Add(key, new DataTemplate(viewModel) { VisualTree = new FrameworkElementFactory(view) });
                }
            }
        }
    }
}
