/*
 * Drives the project maintainer navigation panel: a project list plus a status filter menu.
 * Refresh builds a new project collection and a filter made of an "All" item plus one checkbox per
 * ProjectStatus value. It then loads only Active projects, which matches the initial checkbox
 * state. Any change in the filter runs RaiseFilterChange, which turns the checked statuses into
 * key strings and reloads the list. The checkbox callbacks keep the "All" item and the per-status
 * boxes in step with each other. SetupActiveInactiveFilterFilter must run before CreateFilters,
 * because CreateFilters adds the filter only when it already exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.Maintainer.Project;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EnumsHelper = EvraTo.DataServices.Shared.Enumerations.EnumsHelper;
using Common = EvraTo.Framework.Common;
using EnumValueConverter = EvraTo.Framework.Common.Model.EnumValueConverter;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectMaintainer
{
    public class ProjectMaintainerNavigationViewModel : BaseNavigationViewModel
    {
        private MenuItemMultiSelection _activeInactiveFilter;
        /// <summary>
        /// Status keys most recently passed to RefreshProjectList. A new list is built on each
        /// refresh and on each filter change.
        /// </summary>
        private List<string> _statusIds;

        private List<AttributeLookupDetailResponse> _attributLookupResponse;

        private ProjectDetailsEntityCollection _projectList;

        private MenuItemGroup _filters;

        /// <summary>
        ///     Gets or sets all the ProjectList
        /// </summary>
        public ProjectDetailsEntityCollection ProjectList
        {
            get => _projectList;
            set => Set(() => ProjectList, ref _projectList, value);
        }

        public MenuItemGroup Filters
        {
            get => _filters;
            set => Set(() => Filters, ref _filters, value);
        }

        public ProjectMaintainerNavigationViewModel() : base(
            "Project Maintainer",
            "Project Maintainer",
            new ResourceIcon("ActivateReportGeometry"))
        {
        }

        /// <summary>
        ///     Refreshes the component's data
        /// </summary>
        /// <param name="parameter">An optional parameter</param>
        protected override void Refresh(object parameter)
        {
            // A new collection is created on every refresh, and the filter menu is rebuilt along
            // with it.
            ProjectList = new ProjectDetailsEntityCollection(NavigationContext);

            SetupActiveInactiveFilterFilter();
            CreateFilters();

            // Only the Active key is used here, matching the status checkboxes, where only Active
            // starts checked.
            _statusIds = new List<string>();
            _statusIds.Add(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ProjectStatus.Active));
            ProjectList.RefreshProjectList(_statusIds);
        }

        private void RaiseFilterChange()
        {
            var InActive = false;
            var ActiveWithMLA = false;
            var ActiveWithoutMLA = false;

            // Finds the status filter by its label. If it is missing, every flag stays false and
            // an empty key list is sent.
            MenuItemMultiSelection filter = (MenuItemMultiSelection)Filters.Items
                .FirstOrDefault(x => x is MenuItemMultiSelection &&
                    ((MenuItemMultiSelection)x).Label == Constant.StatusFilterName);
            if (filter != null && filter.Items != null && filter.Items.Any())
            {
                foreach (var item in filter.Items)
                {
                    // The filter's Items hold the per-status checkboxes added in
                    // SetupActiveInactiveFilterFilter, so the cast matches them.
                    MenuItemCheckbox<Common.Module.ViewModel.Data.Enumerations.ProjectStatus> menuItemCheckBox = (MenuItemCheckbox<Common.Module.ViewModel.Data.Enumerations.ProjectStatus>)item;
                    if (menuItemCheckBox != null)
                    {
                        // The Active checkbox sets the InActive flag, and that flag adds the
                        // Active key below. For example, with Active and ActiveWithMLA checked,
                        // the list becomes the Active key followed by the ActiveWithMLA key.
                        if (menuItemCheckBox.Entity == Common.Module.ViewModel.Data.Enumerations.ProjectStatus.Active)
                        {
                            InActive = item.IsChecked;
                        }

                        else if (menuItemCheckBox.Entity == Common.Module.ViewModel.Data.Enumerations.ProjectStatus.ActiveWithMLA)
                        {
                            ActiveWithMLA = item.IsChecked;
                        }
                        else if (menuItemCheckBox.Entity == Common.Module.ViewModel.Data.Enumerations.ProjectStatus.ActiveWithoutMLA)
                        {
                            ActiveWithoutMLA = item.IsChecked;
                        }

                    }
                }

            }

            // Keys are added in a fixed order, whatever order the boxes were clicked in. With
            // nothing checked, an empty list is passed.
            _statusIds = new List<string>();

            if (InActive == true)
            {
                _statusIds.Add(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ProjectStatus.Active));
            }
            if (ActiveWithMLA == true)
            {
                _statusIds.Add(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ProjectStatus.ActiveWithMLA));
            }
            if (ActiveWithoutMLA == true)
            {
                _statusIds.Add(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ProjectStatus.ActiveWithoutMLA));
            }

            if (ProjectList != null)
            {
                ProjectList.RefreshProjectList(_statusIds);
            }
        }

        private void SetupActiveInactiveFilterFilter()
        {
            // The menu calls RaiseFilterChange for a change on any of its items. CreateAllActive
            // supplies the "All" item as its multi-select entry.
            this._activeInactiveFilter =
                new MenuItemMultiSelection(
                        Constant.StatusFilterName,
                        item => this.RaiseFilterChange(),
                        CreateAllActive())
                {
                    DisplaySize = DisplaySize.Normal,
                    Icon = "FilterGeometry",
                };

            // One checkbox per ProjectStatus value, labelled from the enum metadata, with only
            // Active checked at first.
            foreach (var value in Enum.GetValues(typeof(Common.Module.ViewModel.Data.Enumerations.ProjectStatus)).OfType<Common.Module.ViewModel.Data.Enumerations.ProjectStatus>())
            {
                _activeInactiveFilter.Items.Add(new MenuItemCheckbox<Common.Module.ViewModel.Data.Enumerations.ProjectStatus>(
                    EnumValueConverter.GetEnumMetadata(value).Name,
                    null,
                    (item, b) =>
                    {
                        // Checking a status box when no status box is left unchecked also checks
                        // the "All" item. Unchecking any status box deselects it.
                        if (this._activeInactiveFilter != null)
                        {
                            if (b)
                            {
                                if (!this._activeInactiveFilter.Items.Any(x => x.IsChecked == false))
                                {
                                    // If every status filter is selected, select the all filter instead
                                    var multiSelectItem = this._activeInactiveFilter.MultiSelectItems.FirstOrDefault();
                                    if (multiSelectItem != null)
                                    {
                                        multiSelectItem.Check();
                                    }
                                }
                            }
                            else
                            {
                                // If a status filter is deselected, deselect the all filter
                                this._activeInactiveFilter.UnSelectMulti();
                            }
                        }

                    })
                    { Entity = value, IsChecked = value == Common.Module.ViewModel.Data.Enumerations.ProjectStatus.Active ? true : false });
            }

        }

        /// <summary>
        /// The "All" item carries every ProjectStatus value. Checking it therefore checks every
        /// status box, through the callback in CreateTypeMultiCheckBoxItemActiveINactiveFilter.
        /// </summary>
        private MenuItemCheckbox CreateAllActive()
        {
            var menuItem = this.CreateTypeMultiCheckBoxItemActiveINactiveFilter(Constant.All, Enum.GetValues(typeof(Common.Module.ViewModel.Data.Enumerations.ProjectStatus)).Cast<Common.Module.ViewModel.Data.Enumerations.ProjectStatus>().ToArray());
            return menuItem;
        }

        private MenuItemCheckbox CreateTypeMultiCheckBoxItemActiveINactiveFilter(
            string name,
            params Common.Module.ViewModel.Data.Enumerations.ProjectStatus[] activeFlags)
        {
            // When this item is checked, the other multi-select items are unchecked, and each
            // status box is checked only if its value is in this item's list. When it is
            // unchecked, all status boxes are cleared. For example, with the "All" list holding
            // every value, checking it checks every status box.
            var menuItemCheckbox = new MenuItemCheckbox<List<Common.Module.ViewModel.Data.Enumerations.ProjectStatus>>(
                    name,
                    null,
                    (menuItem, isChecked) =>
                    {
                        // The first list holds the per-status boxes, and the second holds the
                        // multi-select items other than the one that changed.
                        var rest = this._activeInactiveFilter.Items.OfType<MenuItemCheckbox<Common.Module.ViewModel.Data.Enumerations.ProjectStatus>>().ToList();
                        var others = this._activeInactiveFilter.MultiSelectItems.Where(x => !object.Equals(x, menuItem)).ToList();
                        var flags = ((MenuItemCheckbox<List<Common.Module.ViewModel.Data.Enumerations.ProjectStatus>>)menuItem).Entity;
                        if (isChecked)
                        {
                            foreach (var other in others)
                            {
                                other.UnCheck();
                            }

                            foreach (var other in rest)
                            {
                                if (flags.Contains(other.Entity))
                                {
                                    other.Check();
                                }
                                else
                                {
                                    other.UnCheck();
                                }
                            }
                        }
                        else
                        {
                            foreach (var other in rest)
                            {
                                other.UnCheck();
                            }
                        }
                    })
            { Entity = activeFlags.ToList() };

            return menuItemCheckbox;
        }

        private void CreateFilters()
        {
            // The field is written directly, bypassing the Filters setter, so the property change
            // has to be raised explicitly at the end.
            _filters = new MenuItemGroup("Filters");

            if (_activeInactiveFilter != null)
            {
                _filters.Items.Add(_activeInactiveFilter);
            }
            RaisePropertyChanged(() => Filters);
        }

        /// <summary>Cleanup the object</summary>
        public override void Cleanup()
        {
            // Cleans up the project list and the filter menu and sets them to null before the base
            // cleanup, so that a repeated call skips them.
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

            base.Cleanup();
        }
    }
}
