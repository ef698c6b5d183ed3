using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Marine.Filters
{
    /// <summary>
    /// A node of the tree of the user's fleets and vessels (of the user's site): its children are
    /// read from the crewing service's user vessel tree when it is first expanded.
    /// </summary>
    public class UserVesselFilterItem : FilterItemTree<UserMenuItem>
    {
        private readonly string _userSitId;

        /// <summary>
        /// userSitId: the site of the user whose vessels the tree shows.
        /// </summary>
        public UserVesselFilterItem(INavigationContext context, UserVesselFilterItem parent, UserMenuItem item, string userSitId)
            : base(context, parent, item != null ? item.DisplayText : null, null, null, item, item != null && item.HasChildren)
        {
            _userSitId = userSitId;

            if (item != null && item.Children != null && item.Children.Any())
            {
                AddChildren(item);
            }
        }

        public string UserSitId => _userSitId;

        /// <summary>
        /// Called when the node's vessels have been read and added.
        /// </summary>
        public Action OnFleetNodeLoaded { get; set; }

        /// <summary>
        /// Called when reading the node's vessels has ended, whether or not it found any.
        /// </summary>
        public Action OnFilteringCompleted { get; set; }

        protected override void Refresh(CancellationToken token)
        {
            var task = LoadChildren(token);
        }

        private async Task LoadChildren(CancellationToken token)
        {
            if (Entity == null || Items == null || Items.Any())
            {
                return;
            }

            AddIsBusy();
            try
            {
                var level = await VMService.DataService.CrewingDataserviceAPI.GetUserVesselTreeLevel(Entity, token);
                if (!token.IsCancellationRequested && level != null && level.Children != null && Items != null && !Items.Any())
                {
                    Entity.Children = level.Children;
                    AddChildren(level);
                    OnFleetNodeLoaded?.Invoke();
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                OnFilteringCompleted?.Invoke();
            }
        }

        private void AddChildren(UserMenuItem item)
        {
            foreach (var child in item.Children)
            {
                Items.Add(new UserVesselFilterItem(NavigationContext, this, child, _userSitId));
            }
        }
    }
}
