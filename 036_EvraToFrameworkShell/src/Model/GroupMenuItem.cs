using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Shell.Model
{
    /// <summary>
    /// One group of the navigator: its name and image, and one item per shown module and quick
    /// link, each opening its view.
    /// </summary>
    public class GroupMenuItem : MenuItem
    {
        public GroupMenuItem(NavigationGroup group, INavigationService navigationService)
            : base(group.Name, group.Name, group.Image, null,
                CreateItems(group.Modules, navigationService).Concat(CreateItems(group.QuickLinks, navigationService)).ToArray())
        {
        }

        /// <summary>
        /// The shown entries, each with the shown entries nested under it.
        /// </summary>
        private static IEnumerable<MenuItem> CreateItems(IEnumerable<NavigationItem> entries, INavigationService navigationService)
        {
            if (entries == null)
            {
                return Enumerable.Empty<MenuItem>();
            }

            return entries.Where(x => x.IsShown).Select(x => new MenuItem(x.Text, x.Tooltip, x.ImageSource,
                new RelayCommand(() => Navigate(x, navigationService), () => x.IsItemClickable),
                CreateItems(x.Items, navigationService).ToArray())).ToList();
        }

        /// <summary>
        /// Opens the entry's view in the module's tab, or in a new tab when the entry asks for one,
        /// with the entry's parameter when it has one.
        /// </summary>
        private static void Navigate(NavigationItem entry, INavigationService navigationService)
        {
            var parameter = entry.IsParameterPresent ? entry.CommandParameter : null;
            if (entry.IsNavigateNew)
            {
                navigationService.NavigateNew(entry.ModuleName, entry.DefaultViewName, parameter);
            }
            else
            {
                navigationService.Navigate(entry.ModuleName, entry.DefaultViewName, parameter);
            }
        }
    }
}
