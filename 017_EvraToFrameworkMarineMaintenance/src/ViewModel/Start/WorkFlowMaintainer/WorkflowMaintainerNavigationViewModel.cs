/*
 * Drives a navigation panel that lists workflows, filters them by module and by role, offers an
 * add-workflow menu per module and exports the visible grid to Excel. RefreshAsync creates a fresh
 * scroll collection, loads roles and modules in parallel, then builds both filter menus, the
 * filter group and the add menu, and finally pushes the first list request. Any later change in
 * either filter rebuilds a WorkFlowMaintainerListRequest from the checked checkboxes and hands it
 * to the scroll collection. A bool message sent on the messenger under this instance's ID reloads
 * the list. Cleanup unregisters that message and releases the menus.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer
{
    public class WorkflowMaintainerNavigationViewModel : BaseNavigationViewModel
    {
        #region Members

        /// <summary>
        /// Module lookups from the last refresh. Set to an empty list when the call is cancelled or
        /// returns null, so CreateAllModule's ToArray always has a list to read after loading.
        /// </summary>
        private List<WorkFlowAttributeByLookupResponse> _filterModuleList;
        private List<WorkFlowMaintainerRoleResponse> _filterRoleList;

        /// <summary>
        /// Module filter menu. The item from CreateAllModule goes to the constructor and is reached
        /// through MultiSelectItems, while one checkbox per module is added to Items.
        /// </summary>
        private MenuItemMultiSelection _moduleList;
        private MenuItemMultiSelection _roleList;

        /// <summary>
        /// Replaced on every RefreshAsync. RaiseFilterChange and the bool message both act on
        /// whichever instance is current.
        /// </summary>
        private WorkFlowMaintainerScrollCollection _workFlowList;

        private MenuItemGroup _filters;

        /// <summary>
        /// Menu entries for adding a workflow, one per entry of AddWorkflowModuleList, rebuilt by
        /// GetAddList.
        /// </summary>
        private MenuItem[] _addWorkflowItems;
        private List<WorkFlowAttributeByLookupResponseViewModel> _addWorkflowModuleList;
        private RelayCommand<VGridView> _exportExcelCommand;

        #endregion Members

        #region Properties

        public WorkFlowMaintainerScrollCollection WorkFlowList
        {
            get => _workFlowList;
            set => Set(() => WorkFlowList, ref _workFlowList, value);
        }

        public MenuItemGroup Filters => _filters;

        public MenuItem[] AddWorkflowItems
        {
            get => _addWorkflowItems;
            set => Set(() => AddWorkflowItems, ref _addWorkflowItems, value);
        }

        public List<WorkFlowAttributeByLookupResponseViewModel> AddWorkflowModuleList
        {
            get => _addWorkflowModuleList;
            set => Set(() => AddWorkflowModuleList, ref _addWorkflowModuleList, value);
        }

        /// <summary>
        /// Created on first access and cached. Cleanup clears the field, so the next access builds
        /// a new command.
        /// </summary>
        public RelayCommand<VGridView> ExportExcelCommand => _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand<VGridView>(ExportExcel));

        #endregion Properties

        /// <summary>
        /// Registers for bool messages keyed by ID. Outside design mode the list and filters stay
        /// empty until RefreshAsync runs.
        /// </summary>
        public WorkflowMaintainerNavigationViewModel() : base("Work Flow Maintainer", "Work Flow Maintainer", new ResourceIcon("AuxiliaryMaintenanceGeometry"))
        {
            // The bool value is ignored. Any such message with this ID token only triggers a list
            // refresh.
            Messenger.Default.Register<bool>(this, ID, RefreshWorkflowList);

            // Placeholder menus for the designer only. Their checkbox callbacks do nothing.
            if (IsInDesignMode)
            {
                WorkFlowList = new WorkFlowMaintainerScrollCollection();

                _moduleList = new MenuItemMultiSelection("Module", null,
                new MenuItemCheckbox("All", null, (item, b) => { }),
                new MenuItemCheckbox("Environmental Management", null, (item, b) => { }),
                new MenuItemCheckbox("HazOcc", null, (item, b) => { }));

                _roleList = new MenuItemMultiSelection("Role", null,
                new MenuItemCheckbox("All", null, (item, b) => { }),
                new MenuItemCheckbox("Any Role", null, (item, b) => { }),
                new MenuItemCheckbox("Master", null, (item, b) => { }));

                _filters = new MenuItemGroup("Filters");
                _filters.Items.Add(_moduleList);
                _filters.Items.Add(_roleList);
            }
        }

        #region Overrides

        public override async Task RefreshAsync(object parameter)
        {
            // Created before the loads so that RaiseFilterChange at the end has a collection to
            // send the request to.
            WorkFlowList = new WorkFlowMaintainerScrollCollection(NavigationContext, ID);

            // The previous refresh's token is released before a new one is made, so both loads
            // below run on this refresh's token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Each load catches only OperationCanceledException. A cancelled load leaves an empty
            // list and setup goes on, but any other exception ends the refresh here.
            await Task.WhenAll(
                GetRoleListForFilter(token),
                GetModuleListForFilter(token));

            // Order matters: both filter builders read the lists loaded above, and CreateFilters
            // adds whatever _moduleList and _roleList hold after them.
            SetupModuleFilter();
            SetupRoleFilter();
            CreateFilters();

            GetAddList();

            // Every checkbox starts checked, so the first request carries all module and role ids.
            RaiseFilterChange();
        }

        #region Export
        /// <summary>
        /// Async void handler for the command. It does nothing when the grid or its Items is null.
        /// </summary>
        private async void ExportExcel(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.Items != null)
            {
                await ExportAsync(dataGrid);
            }
        }
        private async Task ExportAsync(VGridView dataGrid)
        {
            var header = $"WORK FLOW LIST";
            // The short date uses the current culture. For example "WORK FLOW LIST" plus that
            // date, then the provider's first extension is appended below.
            var fileName = $"{header} {DateTime.Now.ToShortDateString()}";
            var formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            System.IO.Stream stream = new System.IO.MemoryStream();

            var columns = dataGrid.Columns.OfType<Telerik.Windows.Controls.GridViewBoundColumnBase>().Select(c => c).ToList();

            if (columns != null && columns.Any())
            {
                // Iterates over a copy made by ToList, so removing hidden columns from columns
                // does not change the list being enumerated.
                columns.ToList().ForEach(x =>
                {
                    if (!x.IsVisible)
                    {
                        columns.Remove(x);
                    }
                });
            }

            // Only visible bound columns reach the workbook. Unbound column types were dropped by
            // OfType above.
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, columns);
            formatProvider.Export(workbook, stream);
            // Rewinds the stream after writing so the download reads the workbook from the start.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            var response = new ShipSureDocumentDownloadResponse();

            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            string path = null;

            // Any exception from the download is swallowed and leaves path null, so no alert
            // appears and no file is opened.
            try
            {
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            }
            catch (Exception) { }

            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully");
                // Opens the saved file with the shell's default handler for its extension.
                System.Diagnostics.Process.Start(path);
            }
        }
        #endregion Export
        #endregion Overrides

        #region Private methods

        private async Task GetModuleListForFilter(CancellationToken token)
        {
            List<WorkFlowAttributeByLookupResponse> result = null;

            AddIsBusy();
            try
            {
                // Asks only for the MODULE attribute. The results feed both the module filter and
                // the add-workflow menu.
                result = await VMService.DataService.MaintainerService.GetWorkflowAttributeByLookupCode(new List<WorkFlowMaintainerAttributeEnum> { WorkFlowMaintainerAttributeEnum.MODULE }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                _filterModuleList = result;
            }
            else
            {
                _filterModuleList = new List<WorkFlowAttributeByLookupResponse>();
            }
        }

        private async Task GetRoleListForFilter(CancellationToken token)
        {
            List<WorkFlowMaintainerRoleResponse> result = null;

            AddIsBusy();
            try
            {
                // An empty request asks for the role list used by the role filter.
                result = await VMService.DataService.MaintainerService.GetRolesForWorkflowMaintainer(new WorkFlowMaintainerRoleRequest(), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                _filterRoleList = result;
            }
            else
            {
                _filterRoleList = new List<WorkFlowMaintainerRoleResponse>();
            }
        }

        /// <summary>
        /// Wraps each loaded module in a view model that carries this panel's ID as ParentId. If no
        /// modules loaded, AddWorkflowModuleList is left as it is and the menu is built from
        /// whatever it holds.
        /// </summary>
        private void GetAddList()
        {
            if (_filterModuleList != null && _filterModuleList.Any())
            {
                AddWorkflowModuleList = new List<WorkFlowAttributeByLookupResponseViewModel>(_filterModuleList.Select(x => new WorkFlowAttributeByLookupResponseViewModel(x, NavigationContext)
                {
                    ParentId = ID
                }));
            }

            var addItems = new List<MenuItem>();

            if (AddWorkflowModuleList != null && AddWorkflowModuleList.Any())
            {
                AddWorkflowModuleList.ForEach(x =>
                {
                    // Label and tooltip are both the attribute name. Choosing the entry runs that
                    // module wrapper's AddWorkFlowCommand.
                    addItems.Add(new MenuItem(x.AttributeName, x.AttributeName, null, x.AddWorkFlowCommand));
                });
            }

            AddWorkflowItems = addItems.ToArray();
        }

        /// <summary>
        /// Handler for the registered bool message. The flag itself is not used.
        /// </summary>
        private void RefreshWorkflowList(bool obj)
        {
            if (WorkFlowList != null)
            {
                WorkFlowList.Refresh();
            }
        }

        private void SetupModuleFilter()
        {
            // Any change inside the Module menu re-sends the list request through
            // RaiseFilterChange.
            _moduleList = new MenuItemMultiSelection("Module", item =>
            {
                RaiseFilterChange();
            }, CreateAllModule())
            {
                DisplaySize = DisplaySize.Double,
                Icon = "FilterGeometry"
            };

            if (_filterModuleList != null)
            {
                _filterModuleList.ForEach(delegate (WorkFlowAttributeByLookupResponse value)
                {
                    // Each module checkbox starts checked. Unchecking one calls UnSelectMulti.
                    // Checking one when no module is left unchecked checks the All item again.
                    // Example: A, B and C are checked; uncheck B, then check it again, and All is
                    // checked once more.
                    _moduleList.Items.Add(new MenuItemCheckbox<WorkFlowAttributeByLookupResponse>(value.AttributeName, null, (item, b) =>
                    {
                        if (_moduleList != null)
                        {
                            if (b)
                            {
                                if (!_moduleList.Items.Any(x => !x.IsChecked))
                                {
                                    _moduleList.MultiSelectItems.FirstOrDefault()?.Check();
                                }
                            }
                            else
                            {
                                _moduleList.UnSelectMulti();
                            }
                        }
                    })
                    {
                        Entity = value,
                        IsChecked = true
                    });
                });
            }
        }

        /// <summary>
        /// The All item's entity is the full loaded module list. It is checked before being
        /// returned, matching the per-module checkboxes that start checked.
        /// </summary>
        private MenuItemCheckbox CreateAllModule()
        {
            var item = CreateMultiCheckBoxItemModuleFilter("All", _filterModuleList.ToArray());

            item.Check();

            return item;
        }

        /// <summary>
        /// Builds a group checkbox whose entity is the given modules. When it is checked, it
        /// unchecks every other multi-select item, then checks each module checkbox whose entity is
        /// in its list and unchecks the rest. When it is unchecked, it clears every module
        /// checkbox. Example: All with [A, B, C] checked leaves A, B and C checked.
        /// </summary>
        private MenuItemCheckbox CreateMultiCheckBoxItemModuleFilter(string name, params WorkFlowAttributeByLookupResponse[] modules)
        {
            var item = new MenuItemCheckbox<List<WorkFlowAttributeByLookupResponse>>(name, null, (menuItem, isChecked) =>
            {
                // elements are the per-module checkboxes. others are the multi-select items other
                // than the one that raised the callback.
                var elements = _moduleList.Items.OfType<MenuItemCheckbox<WorkFlowAttributeByLookupResponse>>().ToList();
                var others = _moduleList.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();
                var moduleSelect = ((MenuItemCheckbox<List<WorkFlowAttributeByLookupResponse>>)menuItem).Entity;
                if (isChecked)
                {
                    foreach (var other in others)
                    {
                        other.UnCheck();
                    }

                    foreach (var element in elements)
                    {
                        if (moduleSelect.Contains(element.Entity))
                        {
                            element.Check();
                        }
                        else
                        {
                            element.UnCheck();
                        }
                    }
                }
                else
                {
                    foreach (var element in elements)
                    {
                        element.UnCheck();
                    }
                }
            })
            {
                Entity = modules.ToList()
            };

            return item;
        }

        private void SetupRoleFilter()
        {
            // Mirrors SetupModuleFilter for roles. Any change here also re-sends the list request.
            _roleList = new MenuItemMultiSelection("Role", item =>
            {
                RaiseFilterChange();
            }, CreateAllRole())
            {
                DisplaySize = DisplaySize.Double,
                Icon = "FilterGeometry"
            };

            if (_filterRoleList != null)
            {
                _filterRoleList.ForEach(delegate (WorkFlowMaintainerRoleResponse value)
                {
                    // Same rule as the module checkboxes: start checked, uncheck clears the
                    // multi-select, and checking the last unchecked role re-checks All.
                    _roleList.Items.Add(new MenuItemCheckbox<WorkFlowMaintainerRoleResponse>(value.RoleName, null, (item, b) =>
                    {
                        if (_roleList != null)
                        {
                            if (b)
                            {
                                if (!_roleList.Items.Any(x => !x.IsChecked))
                                {
                                    _roleList.MultiSelectItems.FirstOrDefault()?.Check();
                                }
                            }
                            else
                            {
                                _roleList.UnSelectMulti();
                            }
                        }
                    })
                    {
                        Entity = value,
                        IsChecked = true
                    });
                });
            }
        }

        /// <summary>
        /// All covers every loaded role and starts checked.
        /// </summary>
        private MenuItemCheckbox CreateAllRole()
        {
            var item = CreateMultiCheckBoxItemRoleFilter("All", _filterRoleList.ToArray());

            item.Check();

            return item;
        }

        /// <summary>
        /// Role version of the group checkbox. Checking it selects exactly the roles in its list
        /// and unchecks the other multi-select items. Unchecking it clears every role checkbox.
        /// </summary>
        private MenuItemCheckbox CreateMultiCheckBoxItemRoleFilter(string name, params WorkFlowMaintainerRoleResponse[] roles)
        {
            var item = new MenuItemCheckbox<List<WorkFlowMaintainerRoleResponse>>(name, null, (menuItem, isChecked) =>
            {
                var elements = _roleList.Items.OfType<MenuItemCheckbox<WorkFlowMaintainerRoleResponse>>().ToList();
                var others = _roleList.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();
                var roleSelect = ((MenuItemCheckbox<List<WorkFlowMaintainerRoleResponse>>)menuItem).Entity;
                if (isChecked)
                {
                    foreach (var other in others)
                    {
                        other.UnCheck();
                    }

                    foreach (var element in elements)
                    {
                        if (roleSelect.Contains(element.Entity))
                        {
                            element.Check();
                        }
                        else
                        {
                            element.UnCheck();
                        }
                    }
                }
                else
                {
                    foreach (var element in elements)
                    {
                        element.UnCheck();
                    }
                }
            })
            {
                Entity = roles.ToList()
            };

            return item;
        }

        /// <summary>
        /// Builds a new group on each refresh. Filters has no setter, so the change is announced
        /// explicitly for the view.
        /// </summary>
        private void CreateFilters()
        {
            _filters = new MenuItemGroup("Filters");
            if (_moduleList != null)
                _filters.Items.Add(_moduleList);
            if (_roleList != null)
                _filters.Items.Add(_roleList);
            RaisePropertyChanged(() => Filters);
        }

        private void RaiseFilterChange()
        {
            // Each id list is null when there is no filter group, and empty when nothing is
            // checked in that filter.
            var request = new WorkFlowMaintainerListRequest
            {
                WorkFlowMaintainerModuleIds = GetModuleFilter(),
                RoleIds = GetRoleFilter()
            };

            if (WorkFlowList != null)
            {
                WorkFlowList.RefreshWorkFlowList(request);
            }
        }

        private List<string> GetModuleFilter()
        {
            List<string> requestFilter = null;
            if (Filters != null && Filters.Items != null && Filters.Items.Any())
            {
                // Finds the menu by its "Module" label, so that label must match the one given in
                // SetupModuleFilter. Each checked item is cast to the module checkbox type, which
                // holds only while Items contains just those checkboxes.
                var module = Filters.Items.FirstOrDefault(x => x is MenuItemMultiSelection && x.Label == "Module") as MenuItemMultiSelection;
                if (module != null && module.Items != null)
                {
                    requestFilter = module.Items.Where(x => x.IsChecked).Select(y => ((MenuItemCheckbox<WorkFlowAttributeByLookupResponse>)y).Entity.AttributeId).ToList();
                }
            }
            return requestFilter;
        }

        private List<string> GetRoleFilter()
        {
            List<string> requestFilter = null;

            if (Filters != null && Filters.Items != null && Filters.Items.Any())
            {
                // Looks up the "Role" label set in SetupRoleFilter and collects the RoleId of each
                // checked role checkbox.
                var role = Filters.Items.FirstOrDefault(x => x is MenuItemMultiSelection && x.Label == "Role") as MenuItemMultiSelection;
                if (role != null && role.Items != null)
                {
                    requestFilter = role.Items.Where(x => x.IsChecked).Select(y => ((MenuItemCheckbox<WorkFlowMaintainerRoleResponse>)y).Entity.RoleId).ToList();
                }
            }
            return requestFilter;
        }

        #endregion Private methods

        #region Life cycle
        public override void Cleanup()
        {
            // Unregisters with the same token and handler used in the constructor, so no more
            // messages reach this instance.
            Messenger.Default.Unregister<bool>(this, ID, RefreshWorkflowList);

            if (WorkFlowList != null)
            {
                WorkFlowList.Cleanup();
                WorkFlowList = null;
            }

            if (_filters != null)
            {
                _filters.Cleanup();
                _filters = null;
            }

            if (_moduleList != null)
            {
                _moduleList.Cleanup();
                _moduleList = null;
            }

            if (_roleList != null)
            {
                _roleList.Cleanup();
                _roleList = null;
            }

            // Clears the menus and cached lists, so a later RefreshAsync rebuilds them from
            // scratch. base.Cleanup runs last.
            AddWorkflowItems = null;
            AddWorkflowModuleList = null;
            _filterModuleList = null;
            _filterRoleList = null;
            _exportExcelCommand = null;

            base.Cleanup();
        }

        #endregion Life cycle
    }
}
