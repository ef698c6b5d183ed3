/*
 * Shows a picker over a system-area tree and returns the nodes the user checks. A navigation
 * parameter supplies a reply token, the ids already mapped and an origin string, and then the tree
 * is loaded from the maintainer service. The tree is flattened into one list that drives
 * pre-checking, parent checking and result gathering. When the map command runs, the checked nodes
 * are sent through the MvvmLight messenger under the reply token, either as their entities or as a
 * pruned tree, and then the view closes. RefreshAsync must run before the command, because the
 * command reads the flattened list that loading builds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer
{
    /// <summary>
    /// Popup view model whose tree has three shapes of node, as the design data shows: roots carry
    /// only SyaId, the second level carries CategoryId plus SyaId, and deeper levels carry
    /// CategoryId plus ParentId. The result-building methods tell the levels apart by which of
    /// these ids are blank.
    /// </summary>
    public class MultiSelectHierarchyViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Every node of the tree in depth-first order, rebuilt on each load. It stays null until
        /// the first load, and Cleanup sets it back to null.
        /// </summary>
        private List<SystemAreaHierarchyViewModel> _childCategories;
        /// <summary>
        /// Root nodes bound to the tree view. A load replaces this collection only when the service
        /// returns at least one node.
        /// </summary>
        private SpecialisedObservableCollection<SystemAreaHierarchyViewModel>
            _categoryComponent;
        /// <summary>
        /// Bound selection, which this class only releases in Cleanup.
        /// </summary>
        private SystemAreaHierarchyViewModel _selectedItem;
        /// <summary>
        /// Messenger token for the reply, so only recipients registered with this token receive the
        /// selection.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Ids already mapped by the caller. A loaded node whose CategoryId, or whose SyaId when it
        /// has no CategoryId, appears here is shown checked and locked.
        /// </summary>
        private List<string> _systemAreaIds;
        /// <summary>
        /// Decides the shape of the reply. Only "Sub Section" and "Import from Hierarchy" produce
        /// content; any other value sends an empty list.
        /// </summary>
        private string _popupOrigin;

        /// <summary>
        /// Replacing the collection raises a property change so the tree rebinds.
        /// </summary>
        public SpecialisedObservableCollection<SystemAreaHierarchyViewModel>
            CategoryComponent
        {
            get => _categoryComponent;
            set => Set(() => CategoryComponent, ref _categoryComponent, value);
        }

        public SystemAreaHierarchyViewModel SelectedItem
        {
            get => _selectedItem;
            set => Set(() => SelectedItem, ref _selectedItem, value);
        }

        /// <summary>
        /// Created on first access with no CanExecute predicate, so the command can always run.
        /// </summary>
        private RelayCommand _mapCommand;
        public RelayCommand MapCommand
        {
            get
            {
                return _mapCommand ?? (_mapCommand = new RelayCommand(SendSelectedItem));
            }
        }

        /// <summary>
        /// The base call passes the same text twice and no third argument. Outside design mode
        /// nothing is loaded here; content arrives through RefreshAsync.
        /// </summary>
        public MultiSelectHierarchyViewModel()
            : base("Hierarchy Explorer", "Hierarchy Explorer", null)
        {
            if (IsInDesignMode)
            {
                // A design-time context lets the sample nodes be built without live navigation.
                var designNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();

                // Sample tree for the designer only. It never fills _childCategories, so the map
                // command cannot act on it.
                CategoryComponent =
                    new SpecialisedObservableCollection<SystemAreaHierarchyViewModel>(
                        designNavigationContext)
                    {
                        new SystemAreaHierarchyViewModel(designNavigationContext)
                        {
                            // Root sample node: it has a SyaId and no CategoryId or ParentId,
                            // which is the shape the root branch in GetSelectedChildCategories
                            // expects.
                            SystemAreaName = "PROPULSION PLANTS",
                            SyaId = "SYST00001000",
                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>
                            {
                                new SystemAreaHierarchyViewModel(designNavigationContext)
                                {
                                    // Second-level sample node: it has a CategoryId and repeats
                                    // its root's SyaId but has no ParentId, so it links to its
                                    // root only through SyaId.
                                    CategoryId = "GLAS00000857",
                                    SystemAreaName = "Line Shafting incl Bearings, Couplings, & Foundations",
                                    SyaId = "SYST00001000",
                                    ChildSystemAreas = new List<SystemAreaHierarchyViewModel>
                                    {
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            // Deeper sample node: it links to its parent through
                                            // ParentId equal to the parent's CategoryId, and it
                                            // has an empty child list because GetFlatList walks
                                            // every child list.
                                            CategoryId = "GLAS00000953",
                                            ParentId = "GLAS00000857",
                                            SystemAreaName = "Intermediate Shaft & Bearings",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        },
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000956",
                                            ParentId = "GLAS00000857",
                                            SystemAreaName = "Sterntube Bearing & Sealing Arrangements",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        },
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000955",
                                            ParentId = "GLAS00000857",
                                            SystemAreaName = "Shaft Earthing Arrangement",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        },
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000954",
                                            ParentId = "GLAS00000857",
                                            SystemAreaName = "Thrustblocks",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        },
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000957",
                                            ParentId = "GLAS00000857",
                                            SystemAreaName = "Tailshaft",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        }
                                    }
                                },
                                new SystemAreaHierarchyViewModel(designNavigationContext)
                                {
                                    CategoryId = "GLAS00000853",
                                    SystemAreaName = "Main Propulsion Engine (Slow Speed)",
                                    SyaId = "SYST00001000",
                                    ChildSystemAreas = new List<SystemAreaHierarchyViewModel>
                                    {
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000873",
                                            ParentId = "GLAS00000853",
                                            SystemAreaName = "Camshafts incl Bearings & Drive Arrangements",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        },
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000875",
                                            ParentId = "GLAS00000853",
                                            SystemAreaName = "Connecting Rod incl B.E. Bearings",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        },
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000886",
                                            ParentId = "GLAS00000853",
                                            SystemAreaName = "Control Systems",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        },
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000877",
                                            ParentId = "GLAS00000853",
                                            SystemAreaName = "Crankshaft incl Main Bearings",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        },
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000876",
                                            ParentId = "GLAS00000853",
                                            SystemAreaName = "Cross-heads incl Bearings, Guides & Slides",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        },
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000869",
                                            ParentId = "GLAS00000853",
                                            SystemAreaName = "Cylinder Blocks",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        },
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000885",
                                            ParentId = "GLAS00000853",
                                            SystemAreaName = "Cylinder Lubricators & Drives",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        },
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000862",
                                            ParentId = "GLAS00000853",
                                            SystemAreaName = "Cylinder Units",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>
                                            {
                                                new SystemAreaHierarchyViewModel(designNavigationContext)
                                                {
                                                    CategoryId = "GLAS00000909",
                                                    ParentId = "GLAS00000862",
                                                    SystemAreaName = "Cylinder Cover",
                                                    ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                                },
                                                new SystemAreaHierarchyViewModel(designNavigationContext)
                                                {
                                                    CategoryId = "GLAS00000910",
                                                    ParentId = "GLAS00000862",
                                                    SystemAreaName = "Cylinder Liner",
                                                    ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                                },
                                                new SystemAreaHierarchyViewModel(designNavigationContext)
                                                {
                                                    CategoryId = "GLAS00000911",
                                                    ParentId = "GLAS00000862",
                                                    SystemAreaName = "Piston",
                                                    ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                                },
                                                new SystemAreaHierarchyViewModel(designNavigationContext)
                                                {
                                                    CategoryId = "GLAS00000912",
                                                    ParentId = "GLAS00000862",
                                                    SystemAreaName = "Piston Rod",
                                                    ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                                },
                                                new SystemAreaHierarchyViewModel(designNavigationContext)
                                                {
                                                    CategoryId = "GLAS00000913",
                                                    ParentId = "GLAS00000862",
                                                    SystemAreaName = "Scraper Box",
                                                    ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        new SystemAreaHierarchyViewModel(designNavigationContext)
                        {
                            SystemAreaName = "ELECTRICAL POWER PLANTS",
                            SyaId = "SYST00001001",
                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>
                            {
                                new SystemAreaHierarchyViewModel(designNavigationContext)
                                {
                                    CategoryId = "GLAS00000546",
                                    SystemAreaName = "Main Generator Sets",
                                    SyaId = "SYST00001001",
                                    ChildSystemAreas = new List<SystemAreaHierarchyViewModel>
                                    {
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000555",
                                            ParentId = "GLAS00000546",
                                            SystemAreaName = "Air Inlet Manifold",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        },
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000557",
                                            ParentId = "GLAS00000546",
                                            SystemAreaName = "Camshafts, incl Drive",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        },
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000572",
                                            ParentId = "GLAS00000546",
                                            SystemAreaName = "Cylinder Block",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        },
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000560",
                                            ParentId = "GLAS00000546",
                                            SystemAreaName = "Cylinder Liners",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        },
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "YBNT00000001",
                                            ParentId = "GLAS00000546",
                                            SystemAreaName = "Generator Engine Unit",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        }
                                    }
                                },
                                new SystemAreaHierarchyViewModel(designNavigationContext)
                                {
                                    CategoryId = "GLAS00000551",
                                    SystemAreaName = "Shaft Alternator",
                                    SyaId = "SYST00001001",
                                    ChildSystemAreas = new List<SystemAreaHierarchyViewModel>
                                    {
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000574",
                                            ParentId = "GLAS00000551",
                                            SystemAreaName = "Alternator",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        },
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000575",
                                            ParentId = "GLAS00000551",
                                            SystemAreaName = "Alternator Drive system",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        },
                                        new SystemAreaHierarchyViewModel(designNavigationContext)
                                        {
                                            CategoryId = "GLAS00000576",
                                            ParentId = "GLAS00000551",
                                            SystemAreaName = "Foundation & Chocks",
                                            ChildSystemAreas = new List<SystemAreaHierarchyViewModel>()
                                        }
                                    }
                                }
                            }
                        }
                    };
            }
        }

        /// <summary>
        /// Entry point called on navigation. The parameters must be stored first, because loading
        /// reads _systemAreaIds to pre-check nodes.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            await GetSystemAreaHierarchy();
        }

        /// <summary>
        /// Asks the view to requery the map command. The null test never fails, because the getter
        /// creates the command.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (MapCommand != null)
            {
                MapCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// A parameter of any other type, or null, leaves the previous values in place.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is InspectionMaintainerNavigationParameter inspectionMaintainerNavigationParameter)
            {
                _parentId = inspectionMaintainerNavigationParameter.ParentId;
                _systemAreaIds = inspectionMaintainerNavigationParameter.MappedSystemAreaIds;
                _popupOrigin = inspectionMaintainerNavigationParameter.PopupOrigin;
            }
        }

        /// <summary>
        /// Loads the tree, rebuilds the flat list, then checks and locks the nodes that are already
        /// mapped. Only cancellation is swallowed; any other exception from the service leaves this
        /// method after the busy count is released.
        /// </summary>
        private async Task GetSystemAreaHierarchy()
        {
            // The busy count is raised here and lowered in the finally block, so the indicator
            // clears even when the call throws.
            AddIsBusy();
            // Cancels any load still running, so an older response cannot come back after a newer
            // refresh has started.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            List<SystemAreaHierarchy> response = null;
            try
            {
                // A cancelled call leaves response null, so the code below keeps the current tree.
                response = await VMService.DataService.MaintainerService.GetSystemAreaHierarchy(cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty response keeps whatever CategoryComponent already holds, which may
            // be the previous tree or nothing at all.
            if (response != null && response.Any())
            {
                // Each entity is wrapped in a view model that shares this navigation context.
                CategoryComponent =
                    new SpecialisedObservableCollection<SystemAreaHierarchyViewModel>(NavigationContext,
                        response.Select(x => new SystemAreaHierarchyViewModel(x, NavigationContext)));
            }

            // Rebuilt from scratch even when the tree did not change, so its order matches
            // GetFlatList over the current roots.
            _childCategories = new List<SystemAreaHierarchyViewModel>();

            if (CategoryComponent != null)
            {
                foreach (var node in CategoryComponent)
                {
                    foreach (var childCategory in GetFlatList(node))
                    {
                        _childCategories.Add(childCategory);
                    }
                }
            }

            // The && terms bind before the || below: a node matches on CategoryId when it has one,
            // and otherwise on SyaId. For example, a root with only SyaId S matches when S is
            // listed, while a second-level node that also carries S matches only through its own
            // CategoryId.
            if (_systemAreaIds != null && 
                _systemAreaIds.Any() &&
                _childCategories != null)
            {
                var mappedSystemAreas =
                    _childCategories
                        .Where(x => !string.IsNullOrWhiteSpace(x.CategoryId) &&
                                    _systemAreaIds.Contains(x.CategoryId) ||
                                    string.IsNullOrWhiteSpace(x.CategoryId) &&
                                    !string.IsNullOrWhiteSpace(x.SyaId) &&
                                    _systemAreaIds.Contains(x.SyaId));

                if (mappedSystemAreas != null && mappedSystemAreas.Any())
                {
                    // ToList fixes the lazy query before the loop changes the nodes. Locked nodes
                    // stay checked, so SendSelectedItem returns them again along with the new
                    // picks.
                    mappedSystemAreas.ToList().ForEach(x =>
                    {
                        x.CanSelect = false;
                        x.IsChecked = true;
                    });
                }
            }
        }

        /// <summary>
        /// Refreshes the command, then checks the direct parent of a newly checked node. The parent
        /// is found by matching ParentId to a CategoryId in the flat list, and a locked parent is
        /// left alone.
        /// </summary>
        private void SelectParent(SystemAreaHierarchyViewModel selectedNode)
        {
            RaiseCommandChanges();

            // Unchecking a node, or checking one without a ParentId, changes nothing. Second-level
            // nodes have no ParentId, so their root is never checked by this method.
            if (selectedNode != null && selectedNode.IsChecked && !string.IsNullOrWhiteSpace(selectedNode.ParentId))
            {
                if (_childCategories != null && _childCategories.Any())
                {
                    SystemAreaHierarchyViewModel parent = null;

                    if (!string.IsNullOrWhiteSpace(selectedNode.ParentId))
                    {
                        parent = _childCategories.FirstOrDefault(y => y.CategoryId == selectedNode.ParentId);
                    }
                    
                    // This method walks only one level. Whether checking the parent goes further
                    // up depends on the IsChecked setter.
                    if (parent != null && parent.CanSelect)
                    {
                        parent.IsChecked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Iterative depth-first pre-order walk that is evaluated lazily. Children are pushed in
        /// order and popped last first, so a root with children A then B yields root, B and all of
        /// B's subtree, then A and all of A's subtree.
        /// </summary>
        public IEnumerable<SystemAreaHierarchyViewModel> GetFlatList(SystemAreaHierarchyViewModel root)
        {
            // The stack starts with the root alone. A null root, or any node with a null child
            // list, throws once the walk reaches it.
            var nodes = new Stack<SystemAreaHierarchyViewModel>(new[] { root });
            while (nodes.Any())
            {
                SystemAreaHierarchyViewModel node = nodes.Pop();
                yield return node;
                foreach (var n in node.ChildSystemAreas) nodes.Push(n);
            }
        }

        /// <summary>
        /// Collects the checked nodes from the flat list, sends them under _parentId and closes the
        /// popup. This needs a completed load, because _childCategories is null until then.
        /// </summary>
        private void SendSelectedItem()
        {
            List<SystemAreaHierarchy> childCategories = new List<SystemAreaHierarchy>();

            // Includes locked, already-mapped nodes, because loading set IsChecked on them.
            var selectedItems = _childCategories.Where(x => x.IsChecked);

            // The origin string is matched exactly and is case-sensitive.
            if (_popupOrigin == "Sub Section")
            {
                // Sends a flat list of each checked node's entity, with no pruning and no
                // restructuring.
                childCategories.AddRange(selectedItems.Select(x => x.Entity));
            }
            else if (_popupOrigin == "Import from Hierarchy")
            {
                // Sends a tree in which each checked node whose ancestor is also checked appears
                // only inside that ancestor.
                childCategories.AddRange(GetSelectedChildCategories(selectedItems.ToList()).ToList());
            }

            // The message type is List<SystemAreaHierarchy>, so a recipient must register for that
            // type with the same token to receive it.
            Messenger.Default.Send(childCategories, _parentId);
            Close();
        }
        
        /// <summary>
        /// Builds one top-level entry for each checked node that has no checked direct link upward,
        /// then prunes unchecked descendants. For example, with a root S checked, its second-level
        /// child C checked and C's child T checked, the ids are {C, T, S}; S becomes an entry, C is
        /// skipped because S is listed, T is skipped because C is listed, and the result is S
        /// alone.
        /// </summary>
        private List<SystemAreaHierarchy> GetSelectedChildCategories(List<SystemAreaHierarchyViewModel> systemAreas)
        {
            var parentCategories = new List<SystemAreaHierarchy>();

            // Ids of checked nodes: every CategoryId, plus the SyaId of root nodes, which have no
            // CategoryId. The pruning step keeps only nodes whose ids are in this list.
            var pgrIds = systemAreas.Where(x => !string.IsNullOrWhiteSpace(x.CategoryId)).Select(x => x.CategoryId).ToList();

            pgrIds.AddRange(systemAreas.Where(x => !string.IsNullOrWhiteSpace(x.SyaId) && string.IsNullOrWhiteSpace(x.CategoryId)).Select(x => x.SyaId).ToList());

            // Each node matches at most one branch. A node with neither id matches none and is
            // dropped.
            systemAreas.ForEach(x =>
            {
                // Root node: it is always added, with its whole child list, and pruning trims the
                // list later.
                if (!string.IsNullOrWhiteSpace(x.SyaId) && string.IsNullOrWhiteSpace(x.CategoryId))
                {
                    parentCategories.Add(new SystemAreaHierarchy
                    {
                        SyaId = x.SyaId,
                        CategoryId = x.CategoryId,
                        ParentId = x.ParentId,
                        SystemAreaName = x.SystemAreaName,
                        ChildSystemAreas = x.ChildSystemAreas.Select(y => y.Entity).ToList()
                    });
                }
                else if (!string.IsNullOrWhiteSpace(x.SyaId) && !string.IsNullOrWhiteSpace(x.CategoryId) && !pgrIds.Contains(x.SyaId))
                {
                    // Second-level node whose root is not checked: it becomes its own entry. The
                    // copy drops SyaId, so pruning judges it by CategoryId.
                    parentCategories.Add(new SystemAreaHierarchy
                    {
                        CategoryId = x.CategoryId,
                        ParentId = x.ParentId,
                        SystemAreaName = x.SystemAreaName,
                        ChildSystemAreas = x.ChildSystemAreas.Select(y => y.Entity).ToList()
                    });
                }
                else if (string.IsNullOrWhiteSpace(x.SyaId) && !string.IsNullOrWhiteSpace(x.CategoryId) && !pgrIds.Contains(x.ParentId))
                {
                    // Deeper node whose direct parent is not checked: it becomes its own entry. If
                    // a grandparent G is checked but the parent P is not, this node appears as its
                    // own entry, and pruning removes P, along with this node inside it, from under
                    // G, so the node is listed only once.
                    parentCategories.Add(new SystemAreaHierarchy
                    {
                        CategoryId = x.CategoryId,
                        ParentId = x.ParentId,
                        SystemAreaName = x.SystemAreaName,
                        ChildSystemAreas = x.ChildSystemAreas.Select(y => y.Entity).ToList()
                    });
                }
            });

            // Must follow the loop, because the entries are built with every child and the
            // unchecked children are removed only here.
            RemoveUnselectedCategories(parentCategories, pgrIds);

            return parentCategories;
        }

        /// <summary>
        /// Removes, at every depth, each node whose identifying id is not in systemAreaIds: SyaId
        /// for nodes without a CategoryId, otherwise CategoryId. A node with neither id is kept.
        /// </summary>
        private void RemoveUnselectedCategories(List<SystemAreaHierarchy> nodes, List<string> systemAreaIds)
        {
            var nodesToRemove = new List<SystemAreaHierarchy>();

            foreach (var node in nodes)
            {
                // A root-shaped node, with SyaId and no CategoryId, is judged only by its SyaId.
                if (!string.IsNullOrWhiteSpace(node.SyaId) && string.IsNullOrWhiteSpace(node.CategoryId) && !systemAreaIds.Contains(node.SyaId))
                {
                    nodesToRemove.Add(node);
                }
                else if (!string.IsNullOrWhiteSpace(node.CategoryId) && !systemAreaIds.Contains(node.CategoryId))
                {
                    nodesToRemove.Add(node);
                }

                // Recurses even into nodes marked for removal. Every node must have a non-null
                // child list, or this call throws.
                RemoveUnselectedCategories(node.ChildSystemAreas, systemAreaIds);
            }

            // Removal waits until after the loop, because removing from a list while a foreach
            // runs over it throws.
            if (nodesToRemove != null && nodesToRemove.Any())
            {
                nodesToRemove.ForEach(n => nodes.Remove(n));
            }
        }

        /// <summary>
        /// Releases the tree, the selection, the flat list and the command before the base cleanup.
        /// A later access to MapCommand creates a new command.
        /// </summary>
        public override void Cleanup()
        {
            if (CategoryComponent != null)
            {
                CategoryComponent.Cleanup();
                CategoryComponent = null;
            }

            if (SelectedItem != null)
            {
                SelectedItem.Cleanup();
                SelectedItem = null;
            }

            if (_childCategories != null)
            {
                _childCategories.Clear();
                _childCategories = null;
            }

            _mapCommand = null;

            base.Cleanup();
        }
    }
}
