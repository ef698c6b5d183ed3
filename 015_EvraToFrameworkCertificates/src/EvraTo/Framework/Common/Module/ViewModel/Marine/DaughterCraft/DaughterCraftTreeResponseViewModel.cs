using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.DaughterCraft;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Marine.DaughterCraft
{
    /// <summary>
    /// One node of the daughter craft tree: the mother vessel or one of its craft, with its child
    /// nodes.
    /// </summary>
    public class DaughterCraftTreeResponseViewModel : BaseWrapper<DaughterCraftTreeResponse>
    {
        private bool _isSelected;
        private bool _isExpanded;
        private SpecialisedObservableCollection<DaughterCraftTreeResponseViewModel> _children;

        public DaughterCraftTreeResponseViewModel(DaughterCraftTreeResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext)
        {
            _children = new SpecialisedObservableCollection<DaughterCraftTreeResponseViewModel>(navigationContext);
            if (entity != null && entity.Children != null)
            {
                _children.AddRange(entity.Children.Select(x => new DaughterCraftTreeResponseViewModel(x, navigationContext)));
            }
        }

        /// <summary>
        /// The child nodes.
        /// </summary>
        public SpecialisedObservableCollection<DaughterCraftTreeResponseViewModel> Children
        {
            get { return _children; }
        }

        /// <summary>
        /// Whether the node is the selected one.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }

        /// <summary>
        /// Whether the node shows its children.
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        /// <summary>
        /// The node as the user menu item that filters the lists: its id, name and type.
        /// </summary>
        public UserMenuItem GetUserMenuItemFromObject()
        {
            return Entity == null ? null : new UserMenuItem
            {
                Identifier = Entity.Identifier,
                DisplayText = Entity.DisplayText,
                UserMenuItemType = Entity.UserMenuItemType,
                HasChildren = Entity.HasChildren
            };
        }
    }
}
