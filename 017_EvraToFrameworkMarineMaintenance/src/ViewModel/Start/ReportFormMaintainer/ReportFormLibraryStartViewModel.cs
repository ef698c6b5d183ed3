/*
 * Drives the report form library start screen: a category and system area tree, and a scrolling
 * list of report forms filtered by the selected tree node and a form name. Refresh rebuilds the
 * tree with a single "All" root and selects it. Each change of selection loads that node's
 * children and system area path, then reruns the form search. The search creates the scroll
 * collection on first use, and its selection and refresh-complete callbacks re-evaluate the View,
 * Reassign, Locate, Delete and Map commands. Locate walks the tree from the root along the
 * selected form's system area path, loading children at each step, and selects the node it
 * reaches. Screens opened from here are given this view model's ID, which is also the messenger
 * token that triggers a new search.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start;
using EvraTo.Contracts.Custom.PMSLibrary;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ReportFormMaintainer
{
    public class ReportFormLibraryStartViewModel : BaseNavigationViewModel
    {
        private string _reportFormName;
        /// <summary>
        /// The system area tree panel starts open.
        /// </summary>
        private bool _isSystemAreaTreeOpen = true;
        /// <summary>
        /// Root level of the tree; outside design mode Refresh replaces it with a new collection
        /// holding one "All" node.
        /// </summary>
        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _categoryComponent;
        /// <summary>
        /// Backing field for the selected node. The locate traversal writes it directly so that its
        /// intermediate steps do not fire the setter's reload.
        /// </summary>
        private ComponentCategoryTreeResponseViewModel _selectedCategoryComponent;
        /// <summary>
        /// Stays null outside design mode until the first search creates it along with its change
        /// and refresh callbacks.
        /// </summary>
        private ReportFormLibraryScrollCollection _mappedReportForms;
        private List<MenuItem> _contextMenu;
        /// <summary>
        /// Path of the last looked-up system area, ordered by descending Index, or a one-entry
        /// fallback built from the selected node, or null.
        /// </summary>
        private List<EvraTo.Contracts.Custom.PlannedMaintenance.SystemAreaHierarchyResponse> _systemAreaHierarchyList;

        /// <summary>
        /// Each command is created on first read of its property, so these fields stay null until
        /// the view or the context menu binds to them.
        /// </summary>
        private RelayCommand _viewReportFormsCommand;
        private RelayCommand _reassignReportFormsCommand;
        private RelayCommand _locateReportFormsCommand;
        private RelayCommand _deleteReportFormsCommand;
        private RelayCommand _mapFormCommand;
        private RelayCommand _searchCommand;

        /// <summary>
        /// Title, header and icon are passed to the base navigation view model.
        /// </summary>
        public ReportFormLibraryStartViewModel() : base("Report Form Library", "Report Form Library", new ResourceIcon("ReportFromGeometry"))
        {
            // Any bool message sent with this view model's ID as token reaches RefreshData, where
            // only true reruns the search.
            Messenger.Default.Register<bool>(this, ID, RefreshData);

            // Design-time branch only: fills the tree and list with sample data so the designer
            // can render the layout without services.
            if (IsInDesignMode)
            {
                // Design context used instead of the runtime NavigationContext, which is not
                // available in the designer.
                INavigationContext navigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();

                ReportFormName = "Report Form Name";

                CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>(navigationContext);

                ComponentCategoryTreeResponseViewModel masterCategory = new ComponentCategoryTreeResponseViewModel(new Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeResponse()
                {
                    Name = "SAMPLE VESSEL"
                }, navigationContext)
                {
                    ChildCategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>()
                    {
                        new ComponentCategoryTreeResponseViewModel(new Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeResponse()
                        {
                            Name = "PROPULSION PLANTS"
                        }, navigationContext),
                        new ComponentCategoryTreeResponseViewModel(new Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeResponse()
                        {
                            Name = "ELECTRICAL POWER PLANTS"
                        }, navigationContext),
                        new ComponentCategoryTreeResponseViewModel(new Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeResponse()
                        {
                            Name = "CARGO HANDLING EQUIPMENT"
                        }, navigationContext),
                        new ComponentCategoryTreeResponseViewModel(new  Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeResponse()
                        {
                            Name = "HULL, DECK, ACCOMMODATION & STRUCTURES"
                        }, navigationContext),
                        new ComponentCategoryTreeResponseViewModel(new Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeResponse()
                        {
                            Name = "OPERATIONS PLANTS & MACHINERY"
                        }, navigationContext),
                        new ComponentCategoryTreeResponseViewModel(new Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeResponse()
                        {
                            Name = "HANDLING & NAVIGATION"
                        }, navigationContext),
                        new ComponentCategoryTreeResponseViewModel(new Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeResponse()
                        {
                            Name = "VESSEL SAFETY & MARPOL"
                        }, navigationContext),
                        new ComponentCategoryTreeResponseViewModel(new Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeResponse()
                        {
                            Name = "CREW AND PASSENGER EQUIPMENT & FACILITIES"
                        }, navigationContext),
                        new ComponentCategoryTreeResponseViewModel(new Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeResponse()
                        {
                            Name = "AUTOMATION, MONITORING & PROTECTION SYSTEMS"
                        }, navigationContext)
                    }
                };

                CategoryComponent.Add(masterCategory);

                // A null change callback is passed, so selection in the design list does not
                // re-evaluate commands.
                ReportFormLibraryScrollCollection mappedReportForms = new ReportFormLibraryScrollCollection(navigationContext, null);

                mappedReportForms.Add(new EvraTo.Framework.Common.Module.ViewModelBase.ReportFormLibraryViewModel(new ReportFormLibrary()
                {
                    FormName = "Report Form Name",
                    SystemAreaName = "System Area"
                }, navigationContext));

                MappedReportForms = mappedReportForms;

                // Preselects the sample form so the designer shows the selected-item state.
                MappedReportForms.SelectedItem = MappedReportForms.FirstOrDefault();
            }
        }

        public string ReportFormName
        {
            get { return _reportFormName; }

            set { Set(() => ReportFormName, ref _reportFormName, value); }
        }

        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> CategoryComponent
        {
            get { return _categoryComponent; }
            set { Set(() => CategoryComponent, ref _categoryComponent, value); }
        }

        public ComponentCategoryTreeResponseViewModel SelectedCategoryComponent
        {
            get { return _selectedCategoryComponent; }

            set
            {
                // Set returns true only when the value actually changes. Picking the node that is
                // already selected therefore does not reload children or rerun the search.
                if (Set(() => SelectedCategoryComponent, ref _selectedCategoryComponent, value))
                {
                    OnSelectedCategoryComponentChange();
                }
            }
        }

        public ReportFormLibraryScrollCollection MappedReportForms
        {
            get
            {
                return _mappedReportForms;
            }
            set { Set(() => MappedReportForms, ref _mappedReportForms, value); }
        }

        public List<MenuItem> ContextMenu
        {
            get
            {
                // Built once on first read. Building it reads the four command properties, which
                // creates those commands.
                return _contextMenu ?? (_contextMenu = InitialiseContextMenu());
            }
        }

        public bool IsSystemAreaTreeOpen
        {
            get { return _isSystemAreaTreeOpen; }
            set { Set(() => IsSystemAreaTreeOpen, ref _isSystemAreaTreeOpen, value); }
        }

        public List<EvraTo.Contracts.Custom.PlannedMaintenance.SystemAreaHierarchyResponse> SystemAreaHierarchyList
        {
            get
            {
                return _systemAreaHierarchyList;
            }
            set
            {
                Set(() => SystemAreaHierarchyList, ref _systemAreaHierarchyList, value);
            }
        }

        public RelayCommand ViewReportFormsCommand
        {
            get
            {
                return _viewReportFormsCommand ?? (_viewReportFormsCommand = new RelayCommand(ViewReportForm, CanViewReportForm));
            }
        }

        public RelayCommand ReassignReportFormsCommand
        {
            get
            {
                return _reassignReportFormsCommand ?? (_reassignReportFormsCommand = new RelayCommand(ReassignReportForm, CanReassignReportForm));
            }
        }

        public RelayCommand LocateReportFormsCommand
        {
            get
            {
                return _locateReportFormsCommand ?? (_locateReportFormsCommand = new RelayCommand(LocateReportForm, CanLocateReportForm));
            }
        }

        public RelayCommand DeleteReportFormsCommand
        {
            get
            {
                return _deleteReportFormsCommand ?? (_deleteReportFormsCommand = new RelayCommand(DeleteReportForm, CanDeleteReportForm));
            }
        }

        public RelayCommand MapFormCommand
        {
            get
            {
                return _mapFormCommand ?? (_mapFormCommand = new RelayCommand(MapForm));
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchReportForms));
            }
        }

        /// <summary>
        /// Rebuilds the tree before the base refresh. Selecting the new root inside
        /// InitialiseCategoryComponent starts the child load and the search.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            InitialiseCategoryComponent();

            base.Refresh(parameter);
        }

        /// <summary>
        /// Only commands that already exist are notified. The search command is left out because it
        /// has no CanExecute check.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_viewReportFormsCommand != null)
            {
                _viewReportFormsCommand.RaiseCanExecuteChanged();
            }

            if (_reassignReportFormsCommand != null)
            {
                _reassignReportFormsCommand.RaiseCanExecuteChanged();
            }

            if (_locateReportFormsCommand != null)
            {
                _locateReportFormsCommand.RaiseCanExecuteChanged();
            }

            if (_deleteReportFormsCommand != null)
            {
                _deleteReportFormsCommand.RaiseCanExecuteChanged();
            }

            if (_mapFormCommand != null)
            {
                _mapFormCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The root is flagged through the third constructor argument. Its children are loaded
        /// later by RefreshSystemAreaTreeForJobMaintainer.
        /// </summary>
        private void InitialiseCategoryComponent()
        {
            var masterCategory = new ComponentCategoryTreeResponseViewModel(new Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeResponse()
            {
                Name = "All"
            }, NavigationContext, true);

            CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>();

            CategoryComponent.CleanupItems();
            CategoryComponent.Clear();

            CategoryComponent.Add(masterCategory);

            // Assigning through the property fires OnSelectedCategoryComponentChange, which loads
            // the root's children and runs the first search.
            SelectedCategoryComponent = CategoryComponent.FirstOrDefault();
        }

        private List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>()
            {
                new MenuItem()
                {
                    // Labels, commands and icons for the list's right-click menu; Delete also sets
                    // an ellipse size of 16.
                    Label = "View",
                        Command = ViewReportFormsCommand,
                        Icon = new ResourceIcon("ViewGeometry"),
                },

                new MenuItem()
                {
                    Label = "Reassign",
                        Command = ReassignReportFormsCommand,
                        Icon = new ResourceIcon("ReassignReportFromGeometry"),
                },

                new MenuItem()
                {
                    Label = "Locate",
                        Command = LocateReportFormsCommand,
                        Icon = new ResourceIcon("LinkSupplier")
                },

                new MenuItem()
                {
                    Label = "Delete",
                        Command = DeleteReportFormsCommand,
                        Icon = new ResourceIcon("DeleteGeometry"),
                        EllipseSize = 16,
                }
            };
        }

        /// <summary>
        /// Starts the load without awaiting it. The RaiseCommandChanges call below reflects the
        /// state right away, and GetChildComponents raises it again when the load has finished.
        /// </summary>
        private void OnSelectedCategoryComponentChange()
        {
            Task task = GetChildComponents();

            RaiseCommandChanges();
        }

        /// <summary>
        /// With no selected node, nothing is loaded or searched, and only the command states are
        /// refreshed.
        /// </summary>
        private async Task GetChildComponents()
        {
            if (SelectedCategoryComponent != null)
            {
                // Both concurrent calls share this token, so cancelling it stops the child load
                // and the path lookup together.
                CancellationToken cancelToken = GetCurrentCancellationToken();

                // Loads the node's child tree and its hierarchy path in parallel and waits for
                // both before searching. The path lookup uses CategoryId, so a node whose
                // CategoryId is blank falls back to its SyaId entry or to null.
                await Task.WhenAll(SelectedCategoryComponent.RefreshSystemAreaTreeForJobMaintainer(cancelToken), GetSystemAreaPath(SelectedCategoryComponent.CategoryId, cancelToken));

                // Filter report forms by system area tree
                SearchReportForms();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Used by the Search command, after every tree selection change, after a successful delete
        /// and on a true refresh message; ReportFormName is read at call time.
        /// </summary>
        private void SearchReportForms()
        {
            // Get search request parameters
            ReportFormLibraryRequest request = GetSearchRequestForReportForms();

            // The collection is created only once, so the refresh-complete handler is attached
            // only once and later searches reuse the same list.
            if (MappedReportForms == null)
            {
                MappedReportForms = new ReportFormLibraryScrollCollection(NavigationContext, OnMappedReportFormChanged);

                MappedReportForms.OnRefreshComplete += RaiseCommandChanges;
            }

            MappedReportForms.RefreshReportFormLibraryList(request);
        }

        /// <summary>
        /// Reads SelectedCategoryComponent without a null check, so a node must be selected first.
        /// </summary>
        private ReportFormLibraryRequest GetSearchRequestForReportForms()
        {
            // A node with SyaId "S1" gives SystemAreaId null and TopSystemAreaId "S1". A node with
            // blank SyaId and CategoryId "C7" gives SystemAreaId "C7" and passes the blank SyaId
            // as TopSystemAreaId.
            var request = new ReportFormLibraryRequest()
            {
                FormName = ReportFormName,
                SystemAreaId = string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId) ? SelectedCategoryComponent.CategoryId : null,
                TopSystemAreaId = SelectedCategoryComponent.SyaId
            };

            return request;
        }

        /// <summary>
        /// Has no CanExecute, so the selection check is done here and reported to the user as a
        /// warning.
        /// </summary>
        private void MapForm()
        {
            if (SelectedCategoryComponent == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select category for report forms");

                return;
            }

            // A node without CategoryId opens the system tree view to pick the area, passing this
            // navigation context along. A node with a CategoryId goes straight to the mapping view
            // with that id as PgrId.
            if (string.IsNullOrWhiteSpace(SelectedCategoryComponent.CategoryId))
            {
                // Select report form to map if CategoryId is null 
                PMSLibraryNavigationParameter navigationParameter = new PMSLibraryNavigationParameter()
                {
                    SyaId = SelectedCategoryComponent.SyaId,
                    ParentId = ID,
                    ParentNavigationContext = this.NavigationContext,
                };

                // ParentId carries this view model's ID, the same token the constructor registered
                // with the messenger.
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToReportFormSystemTreeView(NavigationContext, navigationParameter);
            }
            else
            {
                PMSLibraryNavigationParameter navigationParameter = new PMSLibraryNavigationParameter()
                {
                    PgrId = SelectedCategoryComponent.CategoryId,
                    SyaId = SelectedCategoryComponent.SyaId,
                    ParentId = ID
                };

                //Navigate to mapping form
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToMapReportFormLibraryView(NavigationContext, navigationParameter);
            }
        }

        /// <summary>
        /// View, Reassign and Locate are all enabled by the same rule: a list exists and has a
        /// selected item.
        /// </summary>
        private bool CanViewReportForm()
        {
            return MappedReportForms != null && MappedReportForms.SelectedItem != null;
        }

        /// <summary>
        /// GroupTable always marks the request as a report form library form; the ids below are
        /// added only when a form is selected.
        /// </summary>
        private void ViewReportForm()
        {
            ReportFormParameters parameters = new ReportFormParameters()
            {
                GroupTable = FormGroupTable.ReportFormLibrary,
            };

            if (MappedReportForms != null && MappedReportForms.SelectedItem != null)
            {
                parameters.GroupingId = MappedReportForms.SelectedItem.PjlId;
                // A form with no FormId is opened with IsDataMigrationRequired set to true.
                parameters.IsDataMigrationRequired = (MappedReportForms.SelectedItem.FormId == null);
                parameters.SystemAreaId = MappedReportForms.SelectedItem.PgrId;
            }

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToViewReportForm(NavigationContext, parameters);
        }

        private bool CanReassignReportForm()
        {
            return (MappedReportForms != null && MappedReportForms.SelectedItem != null);
        }

        /// <summary>
        /// Relies on CanReassignReportForm for a selection. It reads the ids and name from the
        /// item's Entity rather than from the item wrappers used by View.
        /// </summary>
        private void ReassignReportForm()
        {
            PMSLibraryNavigationParameter navigationParameter = new PMSLibraryNavigationParameter()
            {
                PjlId = MappedReportForms.SelectedItem.Entity.PjlId,
                PgrId = MappedReportForms.SelectedItem.Entity.PgrId,
                ReportFormName = MappedReportForms.SelectedItem.Entity.FormName,
                ParentId = ID
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToReassignReportFormsView(NavigationContext, navigationParameter);
        }
        private bool CanLocateReportForm()
        {
            return (MappedReportForms != null && MappedReportForms.SelectedItem != null);
        }

        /// <summary>
        /// Starts the locate walk without awaiting it; the walk sets the tree selection and search
        /// results itself.
        /// </summary>
        private void LocateReportForm()
        {
            Task task = LocateReportFormMappedSystemAreaAsync();
        }

        /// <summary>
        /// Looks up the path of the selected form's PgrId first, because the traversal below
        /// descends the tree by that path.
        /// </summary>
        private async Task LocateReportFormMappedSystemAreaAsync()
        {
            // Get System Area Path
            await GetSystemAreaPath(MappedReportForms.SelectedItem.PgrId, GetCurrentCancellationToken());

            await TraverseThroughSystemAreaTree();
        }

        /// <summary>
        /// A cancelled lookup is swallowed and handled like an empty result, which sends it to the
        /// fallback branch.
        /// </summary>
        private async Task GetSystemAreaPath(string systemAreaId, CancellationToken cancelToken)
        {
            List<EvraTo.Contracts.Custom.PlannedMaintenance.SystemAreaHierarchyResponse> areaPathList = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(systemAreaId))
                {
                    areaPathList = await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaHierarchy(systemAreaId, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }

            if (areaPathList != null && areaPathList.Any())
            {
                // Sorted by descending Index; TraverseThroughSystemAreaTree walks the entries in
                // this order, one tree level per matched entry.
                SystemAreaHierarchyList = areaPathList.OrderByDescending(x => x.Index).ToList();
            }
            else
            {
                // With no path found, a selected node that has a SyaId becomes a one-entry path.
                // This entry carries only TopSystemAreaId, so the traversal can match it against a
                // child's SyaId.
                if (SelectedCategoryComponent != null && !string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId))
                {
                    SystemAreaHierarchyList = new List<EvraTo.Contracts.Custom.PlannedMaintenance.SystemAreaHierarchyResponse>()
                    {
                        new EvraTo.Contracts.Custom.PlannedMaintenance.SystemAreaHierarchyResponse()
                        {
                            SystemArea = SelectedCategoryComponent.Name,
                            TopSystemAreaId = SelectedCategoryComponent.SyaId
                        }
                    };
                }
                else
                {
                    SystemAreaHierarchyList = null;
                }
            }
        }

        /// <summary>
        /// Descends from the root one level per path entry, matching children by SyaId or
        /// CategoryId. It stops on the node where the last match landed.
        /// </summary>
        private async Task TraverseThroughSystemAreaTree()
        {
            // Without a path there is nothing to locate, so the selection and the list are left
            // unchanged.
            if ((_systemAreaHierarchyList == null) || !_systemAreaHierarchyList.Any())
            {
                return;
            }

            // Starts at the root through the backing field. Using the setter here would start a
            // child load and a search for every intermediate node.
            _selectedCategoryComponent = CategoryComponent.FirstOrDefault();

            foreach (EvraTo.Contracts.Custom.PlannedMaintenance.SystemAreaHierarchyResponse areaHirerarchy in _systemAreaHierarchyList)
            {
                // Children of the current node are loaded before the entry is compared, because a
                // node's children exist only after this refresh.
                await GetChildNodes();

                // A null entry ends the walk at once, before the change notice and the search
                // below.
                if (areaHirerarchy == null)
                {
                    return;
                }

                // An entry with only a TopSystemAreaId matches a child by SyaId, which is how
                // top-level system area nodes are identified.
                if (!string.IsNullOrWhiteSpace(areaHirerarchy.TopSystemAreaId) && string.IsNullOrWhiteSpace(areaHirerarchy.SystemAreaId) && _selectedCategoryComponent.ChildCategoryComponent.Any(x => x.SyaId == areaHirerarchy.TopSystemAreaId))
                {
                    _selectedCategoryComponent = _selectedCategoryComponent.ChildCategoryComponent.FirstOrDefault(x => x.SyaId == areaHirerarchy.TopSystemAreaId);

                    continue;
                }

                // Otherwise the child's CategoryId is compared to SystemAreaId first, then to
                // SystemAreaParentId. Entries that match neither leave the current node, and the
                // next entry is tried against the same children.
                if (!string.IsNullOrWhiteSpace(areaHirerarchy.SystemAreaParentId) || !string.IsNullOrWhiteSpace(areaHirerarchy.SystemAreaId))
                {
                    if (!string.IsNullOrWhiteSpace(areaHirerarchy.SystemAreaId) && _selectedCategoryComponent.ChildCategoryComponent.Any(x => x.CategoryId == areaHirerarchy.SystemAreaId))
                    {
                        _selectedCategoryComponent = _selectedCategoryComponent.ChildCategoryComponent.FirstOrDefault(x => x.CategoryId == areaHirerarchy.SystemAreaId);

                        continue;
                    }
                    else if (!string.IsNullOrWhiteSpace(areaHirerarchy.SystemAreaParentId) && _selectedCategoryComponent.ChildCategoryComponent.Any(x => x.CategoryId == areaHirerarchy.SystemAreaParentId))
                    {
                        _selectedCategoryComponent = _selectedCategoryComponent.ChildCategoryComponent.FirstOrDefault(x => x.CategoryId == areaHirerarchy.SystemAreaParentId);

                        continue;
                    }
                }
            }

            // A step that finds no child leaves the current node as it was; the change notice is
            // raised only when a node is selected.
            if (_selectedCategoryComponent != null)
            {
                RaisePropertyChanged(() => SelectedCategoryComponent);
            }

            // Filter report forms by system area tree
            SearchReportForms();
        }

        /// <summary>
        /// Busy is added before and removed in finally, so the indicator is cleared even when the
        /// load fails. A cancelled load is swallowed and the traversal goes on with whatever
        /// children exist.
        /// </summary>
        private async Task GetChildNodes()
        {
            AddIsBusy();

            try
            {
                await _selectedCategoryComponent.RefreshSystemAreaTreeForJobMaintainer(GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Deleting also needs a non-blank PjlId and a MappedJobsCount of exactly zero, so forms
        /// still mapped to jobs cannot be deleted.
        /// </summary>
        private bool CanDeleteReportForm()
        {
            return (MappedReportForms != null &&
                    MappedReportForms.SelectedItem != null &&
                    !string.IsNullOrWhiteSpace(MappedReportForms.SelectedItem.PjlId) && MappedReportForms.SelectedItem.MappedJobsCount == 0);
        }

        /// <summary>
        /// Only asks for confirmation here; the delete runs from the dialog's Closed callback.
        /// </summary>
        private void DeleteReportForm()
        {
            DialogParameters confirmDialogParameters = new DialogParameters
            {
                Content = "Are you sure you want to delete the selected item?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = new Action<bool?>((value) =>
                {
                    // Equals with a boxed true treats both No and a null result (dialog dismissed)
                    // as a refusal.
                    if (Equals(value, true))
                    {
                        Task task = DeleteReportFormAsync();
                    }
                }),
            };

            VMService.DialogService.Confirm(confirmDialogParameters);
        }

        private async Task DeleteReportFormAsync()
        {
            AddIsBusy();

            // A fresh token is created for the delete after the current one is released, so the
            // call does not use the token from earlier loads.
            ReleaseCurrentCancelationToken();

            CancellationToken cancelToken = CreateCurrentCancelationToken();

            UpdateResponse<bool> response = null;
            try
            {
                // Deletes by the selected item's PjlId, which CanDeleteReportForm has checked is
                // not blank.
                response = await VMService.DataService.PMSLibraryService.DeleteReportFormMapping(MappedReportForms.SelectedItem.PjlId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves the response null, and a false Result also ends here: in
            // both cases no message is shown and the list is not refreshed.
            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report form deleted successfully.");

                SearchReportForms();
            }
        }

        /// <summary>
        /// Handler for the messenger registration in the constructor; a false message is ignored.
        /// </summary>
        private void RefreshData(bool refresh)
        {
            if (refresh)
            {
                SearchReportForms();
            }
        }

        /// <summary>
        /// Passed to the scroll collection as its change callback, so every change there
        /// re-evaluates command availability.
        /// </summary>
        private void OnMappedReportFormChanged()
        {
            RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
