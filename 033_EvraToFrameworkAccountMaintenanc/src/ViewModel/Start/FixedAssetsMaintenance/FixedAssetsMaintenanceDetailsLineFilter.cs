/*
 * Builds a status filter for fixed-asset detail lines as one multi-select menu of checkboxes
 * created from a lookup list, with Active and ForDisposal checked at the start. When the
 * multi-selection reports a change, ApplyFilterAction rebuilds SelectedStatusList by matching each
 * checked label to a FixedAssetStatus through its description, then invokes the caller's callback.
 * The constructor calls that method before the menu exists, so the callback first runs with an
 * empty list. Afterwards the list is set directly to the two pre-checked statuses.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using cDataServices = EvraTo.DataServices.Shared.Contracts;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    public class FixedAssetsMaintenanceDetailsLineFilter : BaseFilterViewModel
    {

        private MenuItemGroup _additionalFilters;

        public MenuItemGroup AdditionalFilters
        {
            get { return _additionalFilters; }
        }

        private List<FixedAssetStatus> _selectedStatusList;

        public List<FixedAssetStatus> SelectedStatusList
        {
            get { return _selectedStatusList; }
            set { Set(() => SelectedStatusList, ref _selectedStatusList, value); }
        }

        /// <summary>
        /// When statusList is null or empty, no menu is added and SelectedStatusList stays as the
        /// empty list made by the first ApplyFilterAction call.
        /// </summary>
        public FixedAssetsMaintenanceDetailsLineFilter(Action applyFilterAction, List<cDataServices.Common.Lookup> statusList, INavigationContext context)
            : base(context)
        {
            _additionalFilters = new MenuItemGroup("Filters");

            // The filter group has no items yet, so this only clears SelectedStatusList and
            // invokes the callback once.
            ApplyFilterAction(applyFilterAction);

            if (statusList != null && statusList.Any())
            {
                // The array is sized to the lookup count and filled in order, with y as the
                // running index.
                var statusItems = new MenuItemCheckbox[statusList.Count];
                var y = 0;

                foreach (var item in statusList)
                {
                    statusItems[y] = new MenuItemCheckbox(item.Description, null, FilterAction);

                    // Matching uses the lookup's description text, so a lookup whose description
                    // differs from the enum description starts unchecked.
                    if (item.Description == EnumsHelper.GetDescription(FixedAssetStatus.Active))
                    {
                        statusItems[y].IsChecked = true;
                    }
                    if (item.Description == EnumsHelper.GetDescription(FixedAssetStatus.ForDisposal))
                    {
                        statusItems[y].IsChecked = true;
                    }

                    y++;
                }

                // Changes are handled at the group level, re-running ApplyFilterAction; the
                // per-checkbox FilterAction does nothing.
                var status = new MenuItemMultiSelection("Status", new Action<MenuItem>((item) =>
                {
                    ApplyFilterAction(applyFilterAction);
                }), statusItems) { DisplaySize = DisplaySize.DynamicPanelDrop, Icon = "FilterGeometry", EllipseSize = 17 };

                // Set directly to mirror the two pre-checked boxes without invoking the callback
                // again.
                SelectedStatusList = new List<FixedAssetStatus>() { FixedAssetStatus.Active, FixedAssetStatus.ForDisposal };
                _additionalFilters.Items.Add(status);
            }
        }

        protected override void RaiseFilterChange()
        {

        }

        private void FilterAction(MenuItem menuItem, bool ischecked)
        {

        }

        private void ApplyFilterAction(Action searchAction)
        {
            SelectedStatusList = new List<FixedAssetStatus>();

            if (_additionalFilters != null && _additionalFilters.Items.Any())
            {
                // Treats the first item in the group as the status multi-selection and collects
                // the labels of checked boxes.
                var selectedStatusList = ((MenuItemMultiSelection)_additionalFilters.Items.FirstOrDefault()).MultiSelectItems.OfType<MenuItemCheckbox>().Where(x => x.IsChecked == true).Select(x => x.Label).ToList();

                if (selectedStatusList != null && selectedStatusList.Any())
                {
                    // Each label is compared with the five status descriptions. For example,
                    // checked labels equal to the Active and Disposed descriptions give [Active,
                    // Disposed]. A label that matches none of the five is dropped.
                    foreach (var selectedStatus in selectedStatusList)
                    {
                        if (selectedStatus.Equals(EnumsHelper.GetDescription(FixedAssetStatus.Active)))
                        {
                            SelectedStatusList.Add(FixedAssetStatus.Active);
                        }
                        else if (selectedStatus.Equals(EnumsHelper.GetDescription(FixedAssetStatus.ForDisposal)))
                        {
                            SelectedStatusList.Add(FixedAssetStatus.ForDisposal);
                        }
                        else if (selectedStatus.Equals(EnumsHelper.GetDescription(FixedAssetStatus.Deleted)))
                        {
                            SelectedStatusList.Add(FixedAssetStatus.Deleted);
                        }
                        else if (selectedStatus.Equals(EnumsHelper.GetDescription(FixedAssetStatus.FullyDepreciated)))
                        {
                            SelectedStatusList.Add(FixedAssetStatus.FullyDepreciated);
                        }
                        else if (selectedStatus.Equals(EnumsHelper.GetDescription(FixedAssetStatus.Disposed)))
                        {
                            SelectedStatusList.Add(FixedAssetStatus.Disposed);
                        }
                    }
                }
            }

            // Invoked even when nothing is checked, so the caller then sees an empty
            // SelectedStatusList.
            searchAction.Invoke();
        }

        /// <summary>
        /// Releases the menu group and clears the status list before the base cleanup; both are
        /// null-checked for safe repeat calls.
        /// </summary>
        public override void Cleanup()
        {
            if (_additionalFilters != null)
            {
                _additionalFilters.Cleanup();
                _additionalFilters = null;
            }

            if (_selectedStatusList != null)
            {
                _selectedStatusList.Clear();
                _selectedStatusList = null;
            }

            base.Cleanup();
        }
    }
}
