/*
 * Backs an entity-project maintainer screen that lists projects filtered by status and accounting
 * company, with optional extra columns chosen from a multi-select dropdown. Refresh builds the
 * company lookup, the project collection and the "Status" filter menu, then reloads the list.
 * Three fields hold the shared query state: _statusIds, _coyId and _selectedColumns. Status
 * checkboxes, the Search command and company selection update that state, and each reload passes
 * all three to RefreshProjectList. The per-row navigation commands open a link-details dialog with
 * the row's project fields plus one flag for the document list. Cleanup releases the child view
 * models and drops every cached command.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls.GridView;

using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.Framework.Resource.Controls;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityProjectMaintainer
{
    /// <summary>
    /// Screen view model built on the navigation base class, which supplies NavigationContext,
    /// VMService, busy tracking and the Refresh and Cleanup hooks overridden below.
    /// </summary>
    public class EntityProjectMaintainerViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Status keys sent with every reload. Refresh starts them as just the Active key, and
        /// RaiseFilterChange rebuilds them from the checked status boxes.
        /// </summary>
        private List<string> _statusIds;
        /// <summary>
        /// Accounting company id used to scope reloads, or null for no company. Only
        /// AccountingCompany_SelectionChanged writes it, and it takes effect on the next reload.
        /// </summary>
        private string _coyId;

        /// <summary>
        /// The "Status" multi-selection menu. It holds one checkbox per project status plus an
        /// "All" entry, and is rebuilt on each Refresh by SetupFilter.
        /// </summary>
        private MenuItemMultiSelection _activeInactiveFilter;

        /// <summary>
        /// Set from the module list in GetModuleRights. It gates ProjectPerEntityPage.
        /// </summary>
        private bool _hasSalesRight;

        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;

        /// <summary>
        /// Backing field for ProjectList. Cleanup also reads it directly so that the collection is
        /// released without raising a property change.
        /// </summary>
        private EntityProjectDetailsCollection _projectList;

        private MenuItemGroup _filters;

        /// <summary>
        /// The seven column-visibility flags below are recomputed together by SetColumnVisibility
        /// from _selectedColumns. They are never set anywhere else.
        /// </summary>
        private bool _isPoHeaderColVisible;
        private bool _isNonPoColVisible;
        private bool _isSalesQuoteColVisible;
        private bool _isSalesOrdersColVisible;
        private bool _isSalesInvoiceColVisible;
        private bool _isPurchaseOrdersColVisible;
        private bool _isPurchaseComparatorColVisible;

        /// <summary>
        /// One dropdown entry per EntityProjectMaintainerAdditionalCol value. Each entry's
        /// IsSelected flag is the user's choice, and it is read into _selectedColumns only at
        /// Refresh, Search or a status change.
        /// </summary>
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<EvraTo.DataServices.Shared.Enumerations.Maintainer.EntityProjectMaintainerAdditionalCol>> additionalColumns;
        /// <summary>
        /// Snapshot of the selected extra columns taken at the last reload. It is sent to the
        /// server and passed to the navigation dialogs as "SelectedInvoiceDetail".
        /// </summary>
        private List<EvraTo.DataServices.Shared.Enumerations.Maintainer.EntityProjectMaintainerAdditionalCol> _selectedColumns;

        #endregion
        #region PropertyChangeHandler

        /// <summary>
        /// The properties below raise change notification through Set only when the value actually
        /// differs, so bound views update on real changes.
        /// </summary>
        public bool HasSalesRight
        {
            get { return _hasSalesRight; }
            set
            {
                Set(() => this.HasSalesRight, ref _hasSalesRight, value);
            }
        }

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set
            {
                Set(() => this.AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }

        public EntityProjectDetailsCollection ProjectList
        {
            get { return _projectList; }
            set
            {
                Set(() => this.ProjectList, ref _projectList, value);
            }
        }

        public MenuItemGroup Filters
        {
            get { return _filters; }
            set
            {
                Set(() => this.Filters, ref _filters, value);
            }
        }

        public bool IsPoHeaderColVisible
        {
            get { return _isPoHeaderColVisible; }
            set
            {
                Set(() => this.IsPoHeaderColVisible, ref _isPoHeaderColVisible, value);
            }
        }

        public bool IsNonPoColVisible
        {
            get { return _isNonPoColVisible; }
            set
            {
                Set(() => this.IsNonPoColVisible, ref _isNonPoColVisible, value);
            }
        }

        public bool IsSalesQuoteColVisible
        {
            get { return _isSalesQuoteColVisible; }
            set
            {
                Set(() => this.IsSalesQuoteColVisible, ref _isSalesQuoteColVisible, value);
            }
        }

        public bool IsSalesOrdersColVisible
        {
            get { return _isSalesOrdersColVisible; }
            set
            {
                Set(() => this.IsSalesOrdersColVisible, ref _isSalesOrdersColVisible, value);
            }
        }

        public bool IsSalesInvoiceColVisible
        {
            get { return _isSalesInvoiceColVisible; }
            set
            {
                Set(() => this.IsSalesInvoiceColVisible, ref _isSalesInvoiceColVisible, value);
            }
        }

        public bool IsPurchaseOrdersColVisible
        {
            get { return _isPurchaseOrdersColVisible; }
            set
            {
                Set(() => this.IsPurchaseOrdersColVisible, ref _isPurchaseOrdersColVisible, value);
            }
        }

        public bool IsPurchaseComparatorColVisible
        {
            get { return _isPurchaseComparatorColVisible; }
            set
            {
                Set(() => this.IsPurchaseComparatorColVisible, ref _isPurchaseComparatorColVisible, value);
            }
        }

        #endregion
        #region Additional Column DropDown

        /// <summary>
        /// Bound to the additional-column dropdown. Ticking an entry does not reload data. The
        /// reload waits until Search or a status filter change reads IsSelected.
        /// </summary>
        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<EvraTo.DataServices.Shared.Enumerations.Maintainer.EntityProjectMaintainerAdditionalCol>> AdditionalColumns
        {
            get { return additionalColumns; }
            set
            {
                Set(() => this.AdditionalColumns, ref additionalColumns, value);
            }
        }

        #endregion

        private RelayCommand _projectPerEntity;

        private RelayCommand<VGridView> _searchCommand;
        private RelayCommand _additionalColumnCheckUncheckCommand;
        private RelayCommand<VGridView> _clearFilterCommand;

        private RelayCommand<EntityProjectDetailsResponseViewModel> _navigateSalesQuoteCommand;
        private RelayCommand<EntityProjectDetailsResponseViewModel> _navigateSalesOrderCommand;
        private RelayCommand<EntityProjectDetailsResponseViewModel> _navigatePurchOrderCommand;
        private RelayCommand<EntityProjectDetailsResponseViewModel> _navigateInvoicesCommand;
        private RelayCommand<EntityProjectDetailsResponseViewModel> _navigateToPurchInvoiceComparatorCommand;
        private RelayCommand<EntityProjectDetailsResponseViewModel> _navigateToPurchInvoiceHeaderCommand;
        private RelayCommand<EntityProjectDetailsResponseViewModel> _navigateToNonPoInvoiceCommand;


        /// <summary>
        /// Each command is created lazily on first access and then reused. Cleanup nulls the
        /// fields, so any access after Cleanup builds a fresh command.
        /// </summary>
        public RelayCommand ProjectPerEntity { get { return _projectPerEntity ??= new RelayCommand(ProjectPerEntityPage); } }

        public RelayCommand<VGridView> SearchCommand { get { return _searchCommand ??= new RelayCommand<VGridView>(Search); } }
        /// <summary>
        /// Runs on each check or uncheck in the dropdown. It only updates the selected-count text
        /// and the clear-filter availability. It does not reload.
        /// </summary>
        public RelayCommand AdditionalColumnCheckUncheckCommand { get { return _additionalColumnCheckUncheckCommand ??= new RelayCommand(SetSelectedColumnsNumber); } }
        /// <summary>
        /// Only this command has a can-execute check. RaiseCommandChanges re-queries it after list
        /// refreshes and column toggles.
        /// </summary>
        public RelayCommand<VGridView> ClearFilterCommand { get { return _clearFilterCommand ??= new RelayCommand<VGridView>(ClearFilters, CanClearFilters); } }

        public RelayCommand<EntityProjectDetailsResponseViewModel> NavigateSalesQuoteCommand { get { return _navigateSalesQuoteCommand ??= new RelayCommand<EntityProjectDetailsResponseViewModel>(NavigateQuoteOrder); } }
        public RelayCommand<EntityProjectDetailsResponseViewModel> NavigateSalesOrderCommand { get { return _navigateSalesOrderCommand ??= new RelayCommand<EntityProjectDetailsResponseViewModel>(NavigateSalesOrder); } }
        public RelayCommand<EntityProjectDetailsResponseViewModel> NavigatePurchOrderCommand { get { return _navigatePurchOrderCommand ??= new RelayCommand<EntityProjectDetailsResponseViewModel>(NavigatePurchOrder); } }
        public RelayCommand<EntityProjectDetailsResponseViewModel> NavigateInvoicesCommand { get { return _navigateInvoicesCommand ??= new RelayCommand<EntityProjectDetailsResponseViewModel>(NavigateInvoices); } }
        public RelayCommand<EntityProjectDetailsResponseViewModel> NavigateToPurchInvoiceComparatorCommand { get { return _navigateToPurchInvoiceComparatorCommand ??= new RelayCommand<EntityProjectDetailsResponseViewModel>(NavigatePurchInvoiceComparator); } }
        public RelayCommand<EntityProjectDetailsResponseViewModel> NavigateToPurchInvoiceHeaderCommand { get { return _navigateToPurchInvoiceHeaderCommand ??= new RelayCommand<EntityProjectDetailsResponseViewModel>(NavigatePurchInvoiceHeader); } }
        public RelayCommand<EntityProjectDetailsResponseViewModel> NavigateToNonPoInvoiceCommand { get { return _navigateToNonPoInvoiceCommand ??= new RelayCommand<EntityProjectDetailsResponseViewModel>(NavigateNonPoInvoiceCommand); } }

        /// <summary>
        /// Builds one unselected dropdown entry per enum value, in the order EnumsHelper.GetValues
        /// returns them. If the collection already exists, it deselects every entry instead of
        /// rebuilding it.
        /// </summary>
        public EntityProjectMaintainerViewModel() : base("Entity Project Maintainer", "Entity Project Maintainer", new ResourceIcon("ActivateReportGeometry"))
        {
            if (AdditionalColumns == null)
            {
                AdditionalColumns = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<EntityProjectMaintainerAdditionalCol>>(EnumsHelper
                    .GetValues<EntityProjectMaintainerAdditionalCol>()
                    .Select(x => new MultiSelectDropdownItemViewModel<EntityProjectMaintainerAdditionalCol>()
                    {
                        IsSelected = false,
                        Entity = x
                    })
                    .ToList());
            }
            else
            {
                AdditionalColumns.ToList().ForEach(x => x.IsSelected = false);
            }
        }

        /// <summary>
        /// Rebuilds the screen state on each navigation refresh. SetupFilter must run before
        /// CreateFilters, because CreateFilters adds the status menu only when it already exists.
        /// The default status list (Active only) matches the default checkbox state that
        /// SetupFilter sets.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            // A new lookup is created on each refresh, and its selection callback writes _coyId.
            // _coyId is not reset here, so it keeps any earlier company until the lookup reports a
            // change.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext,AccountingCompany_SelectionChanged);

            ProjectList = new EntityProjectDetailsCollection(NavigationContext);

            SetupFilter();
            CreateFilters();

            _statusIds = new List<string>();
            _statusIds.Add(EnumsHelper.GetKeyValue(EntityProjectStatus.Active));

            if (_selectedColumns == null)
            {
                _selectedColumns = new List<EvraTo.DataServices.Shared.Enumerations.Maintainer.EntityProjectMaintainerAdditionalCol>();
            }

            // Carries any columns the user ticked before this refresh into the first load. With
            // none ticked, the list is empty and every extra column is hidden.
            _selectedColumns = AdditionalColumns.Where(x => x.IsSelected).Select(x => x.Entity).ToList();
            
            // The returned task is not awaited, so the reload below starts while the module list
            // is still loading. HasSalesRight changes only when that call completes.
            GetModuleRights();
            SetColumnVisibility();


            ProjectList.RefreshProjectList(_statusIds, _coyId, _selectedColumns);
            // Each refresh creates a new collection, so this subscribes once per collection. After
            // every completed load, the clear-filter command re-checks whether there are rows.
            ProjectList.OnRefreshComplete += (Action)RaiseCommandChanges;
        }

        /// <summary>
        /// Fetches the modules and sets HasSalesRight when one is named exactly "SalesInvoicing"
        /// (ordinal, case-sensitive). The busy indicator is added before the call and always
        /// removed in finally. A cancellation leaves the empty list, which makes the right false.
        /// Any other exception propagates out of the returned task.
        /// </summary>
        private async Task GetModuleRights()
        {
            List<Module> moduleList = new List<Module>();

            AddIsBusy();

            try
            {
                moduleList = await VMService.ModuleService.GetModules();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            HasSalesRight = moduleList != null && moduleList.Any(x => x.ModuleName == "SalesInvoicing");
        }

        /// <summary>
        /// Opens the link-details dialog for the given row. The parameters are the project id,
        /// description, dates, active flag and current column snapshot, plus the single
        /// "IsSalesQuote" flag. The six methods below build the same dictionary and differ only in
        /// that flag key. A null row throws NullReferenceException at the first property read.
        /// </summary>
        private void NavigateQuoteOrder(EntityProjectDetailsResponseViewModel SelectedItem)
        {
            var param = new Dictionary<string, object>
            {   {"ProjectId",SelectedItem.ProjectId},
                {"ProjectName",SelectedItem.ProjectDesc},

                { "StartDate", SelectedItem.StartDate },
                { "EndDate", SelectedItem.EndDate },
                { "IsActive", SelectedItem.IsActive },
                {"SelectedInvoiceDetail", _selectedColumns},

                {"IsSalesQuote",true}
            };

            VMService.ModuleNavigationService.AccountMaintenance.NavigateLinkDetailsDialog(NavigationContext, param);
        }

        /// <summary>
        /// Same parameters as NavigateQuoteOrder, flagged "IsSalesOrder".
        /// </summary>
        private void NavigateSalesOrder(EntityProjectDetailsResponseViewModel SelectedItem)
        {
            var param = new Dictionary<string, object>
            {   {"ProjectId",SelectedItem.ProjectId},
                {"ProjectName",SelectedItem.ProjectDesc},

                { "StartDate", SelectedItem.StartDate },
                { "EndDate", SelectedItem.EndDate },
                { "IsActive", SelectedItem.IsActive },
                {"SelectedInvoiceDetail", _selectedColumns},

                {"IsSalesOrder",true}
            };

            VMService.ModuleNavigationService.AccountMaintenance.NavigateLinkDetailsDialog(NavigationContext, param);
        }

        /// <summary>
        /// Same parameters as NavigateQuoteOrder, flagged "IsPurchaseOrder".
        /// </summary>
        private void NavigatePurchOrder(EntityProjectDetailsResponseViewModel SelectedItem)
        {
            var param = new Dictionary<string, object>
            {   {"ProjectId",SelectedItem.ProjectId},
                {"ProjectName",SelectedItem.ProjectDesc},

                { "StartDate", SelectedItem.StartDate },
                { "EndDate", SelectedItem.EndDate },
                { "IsActive", SelectedItem.IsActive },
                {"SelectedInvoiceDetail", _selectedColumns},

                {"IsPurchaseOrder",true}
            };

            VMService.ModuleNavigationService.AccountMaintenance.NavigateLinkDetailsDialog(NavigationContext, param);
        }

        /// <summary>
        /// Same parameters as NavigateQuoteOrder, flagged "IsInvoices".
        /// </summary>
        private void NavigateInvoices(EntityProjectDetailsResponseViewModel SelectedItem)
        {
            var param = new Dictionary<string, object>
            {   {"ProjectId",SelectedItem.ProjectId},
                {"ProjectName",SelectedItem.ProjectDesc},

                { "StartDate", SelectedItem.StartDate },
                { "EndDate", SelectedItem.EndDate },
                { "IsActive", SelectedItem.IsActive },
                {"SelectedInvoiceDetail", _selectedColumns},

                {"IsInvoices",true}
            };

            VMService.ModuleNavigationService.AccountMaintenance.NavigateLinkDetailsDialog(NavigationContext, param);
        }

        /// <summary>
        /// Same parameters as NavigateQuoteOrder, flagged "IsPurchInvoiceComparator".
        /// </summary>
        private void NavigatePurchInvoiceComparator(EntityProjectDetailsResponseViewModel SelectedItem)
        {
            var param = new Dictionary<string, object>
            {   {"ProjectId",SelectedItem.ProjectId},
                {"ProjectName",SelectedItem.ProjectDesc},

                { "StartDate", SelectedItem.StartDate },
                { "EndDate", SelectedItem.EndDate },
                { "IsActive", SelectedItem.IsActive },
                {"SelectedInvoiceDetail", _selectedColumns},

                {"IsPurchInvoiceComparator",true}
            };

            VMService.ModuleNavigationService.AccountMaintenance.NavigateLinkDetailsDialog(NavigationContext, param);
        }

        /// <summary>
        /// Same parameters as NavigateQuoteOrder, flagged "IsPurchInvoiceHeader".
        /// </summary>
        private void NavigatePurchInvoiceHeader(EntityProjectDetailsResponseViewModel SelectedItem)
        {
            var param = new Dictionary<string, object>
            {   {"ProjectId",SelectedItem.ProjectId},
                {"ProjectName",SelectedItem.ProjectDesc},

                { "StartDate", SelectedItem.StartDate },
                { "EndDate", SelectedItem.EndDate },
                { "IsActive", SelectedItem.IsActive },
                {"SelectedInvoiceDetail", _selectedColumns},

                {"IsPurchInvoiceHeader",true}
            };

            VMService.ModuleNavigationService.AccountMaintenance.NavigateLinkDetailsDialog(NavigationContext, param);
        }

        /// <summary>
        /// Same parameters as NavigateQuoteOrder, flagged "IsNonPoInvoice". It is a plain method
        /// despite its name and is bound through NavigateToNonPoInvoiceCommand.
        /// </summary>
        private void NavigateNonPoInvoiceCommand(EntityProjectDetailsResponseViewModel SelectedItem)
        {
            var param = new Dictionary<string, object>
            {   {"ProjectId",SelectedItem.ProjectId},
                {"ProjectName",SelectedItem.ProjectDesc},

                { "StartDate", SelectedItem.StartDate },
                { "EndDate", SelectedItem.EndDate },
                { "IsActive", SelectedItem.IsActive },
                {"SelectedInvoiceDetail", _selectedColumns},

                {"IsNonPoInvoice",true}
            };

            VMService.ModuleNavigationService.AccountMaintenance.NavigateLinkDetailsDialog(NavigationContext, param);
        }

        /// <summary>
        /// Sets the column visibility.
        /// </summary>
        private void SetColumnVisibility()
        {
            // Each flag becomes true exactly when its enum member is in the snapshot. For example,
            // [SalesQuote, NonPo] turns on IsSalesQuoteColVisible and IsNonPoColVisible and turns
            // the other five off. A null or empty snapshot hides all seven.
            if (_selectedColumns != null && _selectedColumns.Any())
            {
                if (_selectedColumns.Any(x => x == EntityProjectMaintainerAdditionalCol.NonPo))
                {
                    IsNonPoColVisible = true;
                }
                else
                {
                    IsNonPoColVisible = false;
                }

                // PoOrderHeader drives IsPoHeaderColVisible, while PurchOrderHeader further down
                // drives IsPurchaseOrdersColVisible. Keep these pairings when adding enum members.
                if (_selectedColumns.Any(x => x == EntityProjectMaintainerAdditionalCol.PoOrderHeader))
                {
                    IsPoHeaderColVisible = true;
                }
                else
                {
                    IsPoHeaderColVisible = false;
                }

                if (_selectedColumns.Any(x => x == EntityProjectMaintainerAdditionalCol.SalesQuote))
                {
                    IsSalesQuoteColVisible = true;
                }
                else
                {
                    IsSalesQuoteColVisible = false;
                }

                if (_selectedColumns.Any(x => x == EntityProjectMaintainerAdditionalCol.SalesInvoice))
                {
                    IsSalesInvoiceColVisible = true;
                }
                else
                {
                    IsSalesInvoiceColVisible = false;
                }

                if (_selectedColumns.Any(x => x == EntityProjectMaintainerAdditionalCol.SalesOrders))
                {
                    IsSalesOrdersColVisible = true;
                }
                else
                {
                    IsSalesOrdersColVisible = false;
                }

                if (_selectedColumns.Any(x => x == EntityProjectMaintainerAdditionalCol.PurchComparator))
                {
                    IsPurchaseComparatorColVisible = true;
                }
                else
                {
                    IsPurchaseComparatorColVisible = false;
                }

                if (_selectedColumns.Any(x => x == EntityProjectMaintainerAdditionalCol.PurchOrderHeader))
                {
                    IsPurchaseOrdersColVisible = true;
                }
                else
                {
                    IsPurchaseOrdersColVisible = false;
                }

            }
            else
            {
                IsNonPoColVisible = false;
                IsPoHeaderColVisible = false;
                IsSalesQuoteColVisible = false;
                IsSalesInvoiceColVisible = false;
                IsSalesOrdersColVisible = false;
                IsPurchaseComparatorColVisible = false;
                IsPurchaseOrdersColVisible = false;
            }
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // The command field is null until the view first reads ClearFilterCommand. Before that
            // there is nothing to notify.
            if (_clearFilterCommand != null)
                _clearFilterCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Takes a fresh snapshot of the ticked columns, updates visibility, and drops filters on
        /// columns that just became hidden. Then it reloads with the current status and company.
        /// Visibility must be set before clearing, because ClearNonVisibleColumnFilters reads each
        /// grid column's IsVisible.
        /// </summary>
        private void Search(VGridView dataGrid)
        {
            if (_selectedColumns == null)
            {
                _selectedColumns = new List<EvraTo.DataServices.Shared.Enumerations.Maintainer.EntityProjectMaintainerAdditionalCol>();
            }

            _selectedColumns = AdditionalColumns.Where(x => x.IsSelected).Select(x => x.Entity).ToList();

            SetColumnVisibility();
            if (dataGrid != null)
            {
                // Without this, a filter left on a hidden column would keep removing rows the user
                // can no longer see a reason for.
                ClearNonVisibleColumnFilters(dataGrid);
            }
            
            ProjectList.RefreshProjectList(_statusIds, _coyId, _selectedColumns);
        }

        /// <summary>
        /// Sets the no of selected columns in the dropdown dhown button text
        /// </summary>
        public void SetSelectedColumnsNumber()
        {
            // The count feeds the dropdown's button text. For example, ticking SalesQuote and
            // NonPo gives SelectedItemCount 2.
            if (AdditionalColumns != null)
            {
                AdditionalColumns.SelectedItemCount = AdditionalColumns.Where(x => x.IsSelected).Count();
                RaiseCommandChanges();
            }
        }

        #region Navigation 
        public void ProjectPerEntityPage()
        {
            // Navigation happens only after GetModuleRights has found the "SalesInvoicing" module.
            // Until then, or without it, the command does nothing.
            if (HasSalesRight)
            {
                VMService.ModuleNavigationService.SalesInvoicing.EntViewProjectForEntityView(NavigationContext, null);
            }
        }
        #endregion

        #region Coy Event handler
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            // Stores the chosen company id, or null for no selection or a blank id. The list is
            // not reloaded here, so the new company applies from the next Search or status change.
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.AccountingCompanyId))
            {
                _coyId = selectedItem.AccountingCompanyId;
            }
            else
            {
                _coyId = null;
            }
        }
        #endregion

        #region Filters

        /// <summary>
        /// Creates the filters
        /// </summary>
        private void CreateFilters()
        {
            // Assigns the backing field directly, which bypasses Set. That is why the property
            // change is raised explicitly below.
            _filters = new MenuItemGroup("Filters");
            if (_activeInactiveFilter != null)
            {
                _filters.Items.Add(_activeInactiveFilter);
            }

            RaisePropertyChanged(() => Filters);
        }

        /// <summary>
        /// Setups the filter.
        /// </summary>
        private void SetupFilter()
        {
            // Builds the "Status" menu. Its change callback triggers RaiseFilterChange, and it has
            // one multi-select entry, "All", from CreateAllActive. RaiseFilterChange finds the
            // menu by this exact label, so the two strings must match.
            _activeInactiveFilter = new MenuItemMultiSelection("Status", (item) =>
            {
                RaiseFilterChange();
            }, CreateAllActive())
            {
                DisplaySize = DisplaySize.Middle,
                Icon = "FilterGeometry"
            };

            foreach (var enumVal in Enum.GetValues(typeof(EntityProjectStatus)).OfType<EntityProjectStatus>())
            {
                // Each status checkbox keeps "All" consistent. Checking a box when none remain
                // unchecked also checks the first multi-select item. Unchecking any box deselects
                // it.
                _activeInactiveFilter.Items.Add(new MenuItemCheckbox<EntityProjectStatus>(EnumValueConverter.GetEnumMetadata(enumVal).Name, null, (item, b) =>
                {
                    if (_activeInactiveFilter != null)
                    {
                        if (b)
                        {
                            if (!_activeInactiveFilter.Items.Any(x => !x.IsChecked))
                            {
                                var multi = _activeInactiveFilter.MultiSelectItems.FirstOrDefault();
                                if (multi != null)
                                {
                                    multi.Check();
                                }
                            }
                        }
                        else
                        {
                            _activeInactiveFilter.UnSelectMulti();
                        }
                    }
                })
                {
                    // Only Active starts checked, which mirrors the Active-only _statusIds set in
                    // Refresh.
                    Entity = enumVal,
                    IsChecked = enumVal == EntityProjectStatus.Active ? true : false
                });
            }
        }

        /// <summary>
        /// Creates the type multi checkbox item
        /// </summary>
        private MenuItemCheckbox CreateAllActive()
        {
            // The "All" entry carries every EntityProjectStatus value, so checking it checks every
            // status box.
            var all = CreateTypeMultiCheckBoxItemActiveINactiveFilter("All",
                                                Enum
                                                .GetValues(typeof(EntityProjectStatus))
                                                .Cast<EntityProjectStatus>()
                                                .ToArray());
            return all;
        }

        /// <summary>
        /// Builds a multi-select checkbox whose Entity is the list of statuses it stands for. When
        /// checked, it unchecks the other multi-select entries, then checks exactly the status
        /// boxes in its list and unchecks the rest. When unchecked, it unchecks every status box.
        /// The handler reads _activeInactiveFilter at click time, so it assumes SetupFilter has
        /// assigned that field.
        /// </summary>
        private MenuItemCheckbox CreateTypeMultiCheckBoxItemActiveINactiveFilter(string name, params EntityProjectStatus[] activeFlags)
        {
            var item = new MenuItemCheckbox<List<EntityProjectStatus>>(name, null, (menuItem, isChecked) =>
            {
                var items = _activeInactiveFilter.Items.OfType<MenuItemCheckbox<EntityProjectStatus>>().ToList();
                var other = _activeInactiveFilter.MultiSelectItems.Where(x => !object.Equals(x, menuItem)).ToList();

                // The menu item reaching the handler is the one built here, so the cast to the
                // generic checkbox type recovers its status list.
                var rNFlag = ((MenuItemCheckbox<List<EntityProjectStatus>>)menuItem).Entity;

                if (isChecked)
                {
                    foreach (var o in other)
                        o.UnCheck();
                    foreach (var i in items)
                    {
                        if (rNFlag.Contains(i.Entity))
                            i.Check();
                        else
                            i.UnCheck();
                    }
                }
                else
                {
                    foreach (var i in items)
                        i.UnCheck();
                }
            })
            {
                Entity = activeFlags.ToList()
            };
            return item;
        }
        #endregion

        /// <summary>
        /// Raises the filter change.
        /// </summary>
        private void RaiseFilterChange()
        {
            // Reads the checked state of the Active, Inactive and Terminated boxes from the
            // "Status" menu. It rebuilds _statusIds in that fixed order, takes a fresh column
            // snapshot and reloads. For example, with Active and Terminated checked, two keys are
            // sent. With nothing checked, an empty list is sent.
            bool selectActive = false;
            bool selectInactive = false;
            bool selectTerminated = false;

            // Looks the menu up through the Filters property by its label rather than using
            // _activeInactiveFilter. If no item is labelled "Status", all three flags stay false.
            var typeItem = Filters.Items.FirstOrDefault(x => x is MenuItemMultiSelection && ((MenuItemMultiSelection)x).Label == "Status");
            if (typeItem != null && typeItem.Items != null && typeItem.Items.Any())
            {
                foreach (var check in typeItem.Items)
                {
                    var c = check as MenuItemCheckbox<EntityProjectStatus>;
                    if (c != null)
                    {
                        if (c.Entity == EntityProjectStatus.Active)
                        {
                            selectActive = check.IsChecked;
                        }
                        else if (c.Entity == EntityProjectStatus.Inactive)
                        {
                            selectInactive = check.IsChecked;
                        }
                        else if (c.Entity == EntityProjectStatus.Terminated)
                        {
                            selectTerminated = check.IsChecked;
                        }
                    }
                }
            }

            _statusIds = new List<string>();
            if (selectActive)
            {
                _statusIds.Add(EnumsHelper.GetKeyValue(EntityProjectStatus.Active));
            }
            if (selectInactive)
            {
                _statusIds.Add(EnumsHelper.GetKeyValue(EntityProjectStatus.Inactive));
            }
            if (selectTerminated)
            {
                _statusIds.Add(EnumsHelper.GetKeyValue(EntityProjectStatus.Terminated));
            }

            if (_selectedColumns == null)
            {
                _selectedColumns = new List<EvraTo.DataServices.Shared.Enumerations.Maintainer.EntityProjectMaintainerAdditionalCol>();
            }

            _selectedColumns = AdditionalColumns.Where(x => x.IsSelected).Select(x => x.Entity).ToList();


            SetColumnVisibility();
            // The guard covers status callbacks that can fire while the screen is being set up or
            // after Cleanup has nulled the list.
            if (ProjectList != null)
            {
                ProjectList.RefreshProjectList(_statusIds, _coyId, _selectedColumns);
            }
        }

        /// <summary>
        /// Clears filters only on columns whose IsVisible is false. Notifications are suspended
        /// around the loop so the grid re-applies filtering once rather than once per column.
        /// </summary>
        private void ClearNonVisibleColumnFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                dataGrid.FilterDescriptors.SuspendNotifications();

                foreach (var c in dataGrid.Columns)
                {
                    if (!c.IsVisible)
                        c.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Clears the filters.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        private void ClearFilters(VGridView dataGrid)
        {
            // Clears the filters on every column, visible or not, with notifications batched the
            // same way. A null grid or descriptor collection makes this a no-op.
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                dataGrid.FilterDescriptors.SuspendNotifications();

                foreach (var c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }
        /// <summary>
        /// Determines whether this instance [can clear filters] the specified dataGrid.
        /// </summary>
        /// <param name="arg">The data grid.</param>
        /// <returns>
        ///   <c>true</c> if this instance [can clear filters] the specified dataGrid; otherwise, <c>false</c>.
        /// </returns>
        private bool CanClearFilters(VGridView arg)
        {
            // Enabled only when the current list has at least one row. It is re-evaluated through
            // RaiseCommandChanges after each load and each dropdown toggle.
            return ProjectList != null && ProjectList.Any();
        }

        #region Cleanup

        ///<summary>
        ///Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        ///</summary>
        ///<filterpriority>2</filterpriority>
        public override void Cleanup()
        {
            // Releases each owned child and nulls its field so the view model no longer holds
            // them. Fields are used instead of properties, so no change notifications are raised
            // during teardown.
            if (_projectList != null)
            {
                _projectList.Cleanup();
                _projectList = null;
            }

            if (_filters != null)
            {
                _filters.Cleanup();
                _filters = null;
            }

            if (_activeInactiveFilter != null)
            {
                _activeInactiveFilter.Cleanup();
                _activeInactiveFilter = null;
            }

            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }

            if (additionalColumns != null)
            {
                additionalColumns.Cleanup();
                additionalColumns = null;
            }
            if (_selectedColumns != null)
            {
                if (_selectedColumns.Any())
                {
                    _selectedColumns.Clear();
                }
                _selectedColumns = null;
            }

            // Dropping the cached commands means any later binding access creates new ones through
            // the lazy getters.
            _searchCommand = null;
            _clearFilterCommand = null;
            _additionalColumnCheckUncheckCommand = null;

            _navigateInvoicesCommand = null;
            _navigatePurchOrderCommand = null;
            _navigateSalesOrderCommand = null;
            _navigateSalesQuoteCommand = null;
            _navigateToNonPoInvoiceCommand = null;
            _navigateToPurchInvoiceComparatorCommand = null;
            _navigateToPurchInvoiceHeaderCommand = null;
            _projectPerEntity = null;

            base.Cleanup();
        }
        #endregion
    }
}
