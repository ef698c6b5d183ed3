using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Marine.DaughterCraft;
using EvraTo.Framework.Common.Module.ViewModel.Marine.DaughterCraft;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ModelBase.Lookup
{
    /// <summary>
    /// The tree of the signed-in vessel and its daughter craft. Picking a node reports it through
    /// the callback given at construction; a node can also be selected from a vessel id, with or
    /// without that report.
    /// </summary>
    public class DaughterCraftTreeViewModel : BaseViewModel
    {
        private readonly Action<DaughterCraftTreeResponseViewModel> _selectedItemChanged;
        private SpecialisedObservableCollection<DaughterCraftTreeResponseViewModel> _daughterCraftTree;
        private DaughterCraftTreeResponseViewModel _selectedItem;
        private bool _isFromVesselDashboard;
        private string _selectedVesselId;

        public DaughterCraftTreeViewModel(INavigationContext navigationContext, Action<DaughterCraftTreeResponseViewModel> selectedItemChanged)
            : base(navigationContext)
        {
            _selectedItemChanged = selectedItemChanged;
        }

        /// <summary>
        /// The root nodes of the tree.
        /// </summary>
        public SpecialisedObservableCollection<DaughterCraftTreeResponseViewModel> DaughterCraftTree
        {
            get { return _daughterCraftTree; }
            set { Set(() => DaughterCraftTree, ref _daughterCraftTree, value); }
        }

        /// <summary>
        /// The picked node; picking a node reports it.
        /// </summary>
        public DaughterCraftTreeResponseViewModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (SetSelectedItem(value) && value != null && _selectedItemChanged != null)
                {
                    _selectedItemChanged(value);
                }
            }
        }

        /// <summary>
        /// The vessel to select once the tree is loaded; coming from the vessel dashboard, that
        /// selection is reported as a pick.
        /// </summary>
        public void SetSelectedVesselId(bool isFromVesselDashboard, string vesselId)
        {
            _isFromVesselDashboard = isFromVesselDashboard;
            _selectedVesselId = vesselId;
        }

        /// <summary>
        /// Loads the tree and selects the vessel set by SetSelectedVesselId.
        /// </summary>
        public async void Initialise()
        {
            DaughterCraftTreeResponse tree = null;
            AddIsBusy();
            try
            {
                tree = await VMService.DataService.SSMarineDaughterCraftAPI.GetDaughterCraftTreeForVessel(GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            var nodes = new SpecialisedObservableCollection<DaughterCraftTreeResponseViewModel>(NavigationContext);
            if (tree != null)
            {
                var root = new DaughterCraftTreeResponseViewModel(tree, NavigationContext) { IsExpanded = true };
                nodes.Add(root);
            }
            DaughterCraftTree = nodes;

            if (!string.IsNullOrWhiteSpace(_selectedVesselId))
            {
                SetSelectedItemFromVesselId(_selectedVesselId, _isFromVesselDashboard);
            }
        }

        /// <summary>
        /// Selects the node of the vessel; the pick is reported only when raise is set.
        /// </summary>
        public void SetSelectedItemFromVesselId(string vesselId, bool raise)
        {
            var node = Find(DaughterCraftTree, vesselId);
            if (node == null)
            {
                return;
            }
            if (raise)
            {
                SelectedItem = node;
            }
            else
            {
                SetSelectedItem(node);
            }
        }

        /// <summary>
        /// Selects the node of the vessel without reporting it.
        /// </summary>
        public void SetPrivateSelectedItemFromVesselId(string vesselId)
        {
            SetSelectedItemFromVesselId(vesselId, false);
        }

        private bool SetSelectedItem(DaughterCraftTreeResponseViewModel item)
        {
            var previous = _selectedItem;
            if (!Set(() => SelectedItem, ref _selectedItem, item))
            {
                return false;
            }
            if (previous != null)
            {
                previous.IsSelected = false;
            }
            if (item != null)
            {
                item.IsSelected = true;
            }
            return true;
        }

        private static DaughterCraftTreeResponseViewModel Find(IEnumerable<DaughterCraftTreeResponseViewModel> nodes, string vesselId)
        {
            if (nodes == null)
            {
                return null;
            }
            foreach (var node in nodes)
            {
                if (node.Entity != null && node.Entity.Identifier == vesselId)
                {
                    return node;
                }
                var child = Find(node.Children, vesselId);
                if (child != null)
                {
                    return child;
                }
            }
            return null;
        }

        public override void Cleanup()
        {
            if (DaughterCraftTree != null)
            {
                DaughterCraftTree.Clear();
                DaughterCraftTree = null;
            }
            base.Cleanup();
        }
    }
}
