/*
 * Parent tab that builds its sub-tab collection on first access to Items, adding each group only
 * when a Crew module security key grants permission. Refresh stores the hierarchy item, records
 * this tab's type name in it, updates the navigation URL and forwards the item to the child
 * collection. Selecting the tab records the name and updates the URL again. Cleanup releases the
 * child collection and the item before calling the base cleanup.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances
{
    public class PayscaleAndAllowancesTabViewModel: TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Variables
        private UserVesselHierarchyItem _vesselHierarchyItem;
        private INavigationChildCollection _items;
        #endregion

        #region Properties
        public INavigationChildCollection Items
        {
            // Built on first read, so permissions are checked once; the tab set changes only after
            // Cleanup nulls _items.
            get { return this._items ?? (this._items = this.GetChildItems()); }            
        }
        #endregion


        #region Constructors
        public PayscaleAndAllowancesTabViewModel(INavigationContext navigationContext) : base(navigationContext, "PAY", false, false)
        {
        }

        /// <summary>
        /// Parameterless constructor that runs on a design-time navigation context.
        /// </summary>
        public PayscaleAndAllowancesTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "PAY", false, false)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Payscale and Allowances share one key, while Contract Templates and Payroll Config each
        /// have their own. Tabs keep the order in which they are added, and the collection is empty
        /// when no key grants permission.
        /// </summary>
        private INavigationChildCollection GetChildItems()
        {
            List<TabItemViewModel> items = new List<TabItemViewModel>();
            if (VMService.ModuleService.GetSecurityKey("Crew", "31AC9CFE-D602-4D75-B635-D98EB344AB19").Permission)
            {
                items.Add(new PayscaleSubTabViewModel(base.NavigationContext));
                items.Add(new AllowancesSubTabViewModel(base.NavigationContext));
            }
			if (VMService.ModuleService.GetSecurityKey("Crew", "FAABF261-5DE2-4227-B2D4-53EB333D7EEB").Permission)
            {
                items.Add(new ContractTemplatesSubTabViewModel(base.NavigationContext));
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "0101346F-5015-4985-AEDD-36353E2EA120").Permission)
            {
                items.Add(new PayrollConfigSubTabViewModel(base.NavigationContext));
            }
            return new TabCollectionViewModel(base.NavigationContext, items.ToArray());
        }        

        private void SetViewModel()
        {
            if (_vesselHierarchyItem != null)
            {
                // Unlike the payroll sub-tab, this sets SelectedTabViewModel rather than
                // SelectedSubTabViewModel.
                _vesselHierarchyItem.SelectedTabViewModel = GetType().Name;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, _vesselHierarchyItem);
            }
        }

        public override void Refresh(UserVesselHierarchyItem parameter)
        {
            _vesselHierarchyItem = parameter;
            SetViewModel();
            if (this.Items != null)
            {
                // Each refresh goes to the child collection, which was built with the tabs allowed
                // on first access.
                this.Items.Refresh(parameter);
            }
        }

        protected override void OnSelected()
        {
            base.OnSelected();
            SetViewModel();
        }

        public override void Cleanup()
        {
            if (_items != null)
            {
                // The child collection is cleaned up before the hierarchy item, and base.Cleanup
                // runs last.
                _items.Cleanup();
                _items = null;
            }
            if (_vesselHierarchyItem != null)
            {
                _vesselHierarchyItem.Cleanup();
                _vesselHierarchyItem = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
