using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VesselQuickLinks
{
    /// <summary>
    /// The user's quick links: the entries of the user's menu marked as quick links.
    /// </summary>
    public class VesselQuickLinksViewModel : BaseViewModel
    {
        private List<MenuDetail> _items;

        public List<MenuDetail> Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// Reloads the quick links from the user's menu.
        /// </summary>
        public async void Refresh()
        {
            AddIsBusy();
            try
            {
                var menus = await VMService.DataService.SSSharedAPI.GetUserMenu(GetCurrentCancellationToken());
                Items = menus?.Where(x => x.IsQuickLink).ToList();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
    }
}
