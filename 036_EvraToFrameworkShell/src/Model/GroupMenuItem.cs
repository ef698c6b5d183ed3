using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Shell.Model
{
    /// <summary>
    /// One group of the navigator: its name and image, and one item per shown module that opens
    /// the module's default view.
    /// </summary>
    public class GroupMenuItem : MenuItem
    {
        public GroupMenuItem(NavigationGroup group, INavigationService navigationService)
            : base(group.Name, group.Name, group.Image, null,
                group.Modules.Where(x => x.IsShown).Select(x => CreateModuleItem(x, navigationService)).ToArray())
        {
        }

        private static MenuItem CreateModuleItem(NavigationItem module, INavigationService navigationService)
        {
            return new MenuItem(module.Text, module.Tooltip, module.ImageSource, new RelayCommand(() =>
            {
                if (module.IsNavigateNew)
                {
                    navigationService.NavigateNew(module.ModuleName, module.DefaultViewName, module.CommandParameter);
                }
                else
                {
                    navigationService.Navigate(module.ModuleName, module.DefaultViewName, module.CommandParameter);
                }
            }));
        }
    }
}
