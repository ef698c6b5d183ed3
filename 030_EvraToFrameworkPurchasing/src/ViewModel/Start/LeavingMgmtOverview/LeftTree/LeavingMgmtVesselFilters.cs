/*
 * Builds the vessel filter tree for the leaving management overview from the top-level nodes
 * returned by the purchasing data service. Initialise loads and wraps the nodes, selects the
 * vessel overview node as the default, marks the tree initialised and raises Initialised. A
 * selection requested through SelectFilterByMenuItem before that point is kept and applied once
 * loading finishes. Selections are matched only among the default node's direct children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.LeavingMgmtOverview.LeftTree
{
    public class LeavingMgmtVesselFilters : FilterGroupTree<UserMenuItem>
    {
        #region Properties
        public event EventHandler<EventArgs> Initialised = delegate { };
        /// <summary>
        /// Holds a selection requested before initialisation. Only the latest request is kept, and
        /// it is cleared once applied.
        /// </summary>
        private UserMenuItem _selectionItem = null;
        private bool _isInitialised = false;
        public bool IsInitialised => _isInitialised;

        private LeavingMgmtVesselFilterItem _defaultItemNode = null;
        public LeavingMgmtVesselFilterItem DefaultItemNode => _defaultItemNode;

        private bool _isEnabled = false;
        public bool IsEnabled
        {
            get
            {
                return _isEnabled;
            }
            set { Set(() => IsEnabled, ref _isEnabled, value); }
        }
        #endregion

        #region Constructor
        public LeavingMgmtVesselFilters(INavigationContext context)
            : base(context, "Vessels", new ResourceIcon("VesselGeometry"), "Vessel Selection")
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// This is async void, so callers cannot await it and learn of completion through the
        /// Initialised event or IsInitialised. A cancelled load or a null node list leaves the tree
        /// uninitialised and keeps any pending selection queued.
        /// </summary>
        public async void Initialise()
        {
            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                var topLevelNodes = await VMService.DataService.PurchasingDataserviceAPI.GetLeavingMgmtNavigationTreeTopLevel(token);

                if (topLevelNodes != null)
                {
                    List<LeavingMgmtVesselFilterItem> filterItems =
                        topLevelNodes.Select(x => new LeavingMgmtVesselFilterItem(NavigationContext, null, x)).ToList();

                    AddRange(filterItems);
                    // The default is the first top-level node of type VesselOverview. If there is
                    // none, nothing is preselected and later selections do nothing.
                    _defaultItemNode = filterItems.FirstOrDefault(x => x.Entity.UserMenuItemType == UserMenuItemType.VesselOverview);

                    if (_defaultItemNode != null)
                    {
                        _defaultItemNode.SetSelectedWithoutRaise(true);
                        SetSelectedWithoutRaise(_defaultItemNode);
                    }

                    // The flag is set before raising Initialised and before replaying the pending
                    // selection, because SelectFilterByMenuItem would otherwise queue that
                    // selection again.
                    _isInitialised = true;
                    Initialised.Invoke(this, EventArgs.Empty);

                    if (_selectionItem != null)
                    {
                        SelectFilterByMenuItem(_selectionItem);
                        _selectionItem = null;
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        public void SelectFilterByMenuItem(UserMenuItem item)
        {
            if (_isInitialised)
            {
                var c = DefaultItemNode;
                if (c != null)
                {
                    // Falls back to the default node when no child has a matching Identifier. For
                    // example, an item whose Identifier matches one child selects that child,
                    // while an unknown Identifier selects the default node itself.
                    var selectedItem = c.Items.OfType<LeavingMgmtVesselFilterItem>().FirstOrDefault(x => Object.Equals(x.Entity.Identifier, item.Identifier)) ?? c;

                    if (base.SelectedItem != null)
                    {
                        // The previous selection is unmarked first, so only one node is marked as
                        // selected.
                        base.SelectedItem.SetSelectedWithoutRaise(false);
                    }
                    selectedItem.SetSelectedWithoutRaise(true);
                    base.SetSelectedWithoutRaise(selectedItem);
                }
            }
            else
            {
                _selectionItem = item;
            }
        }

        public override void Cleanup()
        {
            if (_defaultItemNode != null)
            {
                _defaultItemNode.Cleanup();
                _defaultItemNode = null;
            }
            _selectionItem = null;
            base.Cleanup();

        }
        #endregion
    }
}
