/*
 * Provides the side list of the return-of-goods start screen, where a vessel is picked from a
 * vessel filter tree or from a vessel lookup control. Both paths build a new scroll item holding a
 * vessel id and accounting company id and assign it to SelectedItem. OnSelectedItemChanged then
 * passes that item to the callback given at construction and closes the vessel picker. The filter
 * tree is initialised lazily on the picker's first opening and gains an extra Leaving Management
 * node. GetItems returns an empty result, so selection comes only from the filter and lookup; a
 * menu also offers a Landing Form entry.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods
{
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.Events;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.ViewModel.Filters;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;

    public class ReturnofGoodsStartItemsViewModel : Common.Module.Patterns.ListDetailView.SideListViewModel<BaseScrollItem<ReturnOfGoodsParameterViewModel>>
    {
        #region Delegate

        /// <summary>
        /// Callback supplied by the owner; invoked with every new selection and set to null in
        /// Cleanup.
        /// </summary>
        private Action<BaseScrollItem<ReturnOfGoodsParameterViewModel>> _selectedItemChanged;

        #endregion Delegate

        #region Filter

        private VesselFilters _vesselFilter;
        private VesselLookupControlViewModel _vesselLookup;
        /// <summary>
        /// Opening the picker initialises the filter on first use; any non-null selection sets this
        /// back to false.
        /// </summary>
        private bool _isVesselsOpen;

        public VesselFilters VesselFilter
        {
            get { return _vesselFilter; }
            set { Set(() => VesselFilter, ref _vesselFilter, value); }
        }

        public VesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }

        public bool IsVesselsOpen
        {
            get { return _isVesselsOpen; }
            set
            {
                // Set returns false when the value is unchanged, so the handler runs only on a
                // real change.
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                {
                    OnIsVesselsOpenChanged();
                }
            }
        }

        #endregion Filter

        private MenuItem _landingFormAction;

        private RelayCommand _navigateLandingFormBrowseViewCommand;

        /// <summary>
        /// Built on first read and cached; Cleanup cleans it up and releases it.
        /// </summary>
        public MenuItem LandingFormAction => _landingFormAction ?? (_landingFormAction = GetTransferOrderActions());

        /// <summary>
        /// Created on first read and cached, then dropped in Cleanup.
        /// </summary>
        public RelayCommand NavigateLandingFormBrowseViewCommand => _navigateLandingFormBrowseViewCommand ?? (_navigateLandingFormBrowseViewCommand = new RelayCommand(NavigateLandingFormBrowseView));

        #region Constructor

        /// <summary>
        /// The lookup reports selections to VesselLookup_SelectedItemChanged, and the filter is
        /// built with role-group menu items; both filter events are unhooked again in Cleanup.
        /// </summary>
        public ReturnofGoodsStartItemsViewModel(INavigationContext context, Action<BaseScrollItem<ReturnOfGoodsParameterViewModel>> action) : base(context, string.Empty)
        {
            _selectedItemChanged = action;
            VesselLookup = new VesselLookupControlViewModel(context, VesselLookup_SelectedItemChanged, false);

            _vesselFilter = new VesselFilters(NavigationContext, true, UserMenuItemType.RoleGroup);
            _vesselFilter.ValueChanged += VesselsOnValueChanged;
            _vesselFilter.Initialised += VesselFilter_Initialised;
        }

        #endregion Constructor

        #region Event Handlers

        private void VesselFilter_Initialised(object sender, EventArgs eventArgs)
        {
            // Adds a node of type LeavingManagement with a null identifier and children;
            // VesselsOnValueChanged acts only on Vessel nodes, so choosing this node itself
            // creates no selection.
            _vesselFilter.Add(new VesselFilterItem(NavigationContext, null, new UserMenuItem
            {
                DisplayText = "Leaving Management",
                HasChildren = true,
                Identifier = null,
                UserMenuItemType = UserMenuItemType.LeavingManagement
            }));
        }

        private void OnIsVesselsOpenChanged()
        {
            // The IsInitialised guard keeps repeated openings from initialising the filter a
            // second time.
            if (VesselFilter != null && !VesselFilter.IsInitialised)
            {
                VesselFilter.Initialise();
            }
        }

        private void VesselsOnValueChanged(object sender, EventArgs<Common.Model.IFilterItem> eventArgs)
        {
            if (_vesselFilter != null && _vesselFilter.SelectedItem != null && _vesselFilter.SelectedItem.Entity != null)
            {
                // Only vessel nodes produce a selection; role groups and other node types are
                // ignored.
                if (_vesselFilter.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.Vessel)
                {
                    if (VesselLookup != null)
                    {
                        // The lookup is cleared so that only the filter's choice remains selected.
                        VesselLookup.Clear();
                    }

                    string accountingCompanyId = null;
                    // The company id is read from the CoyId entry of OtherIdentifiers and
                    // converted to a string; without that entry it stays null.
                    if (_vesselFilter.SelectedItem.Entity.OtherIdentifiers != null && _vesselFilter.SelectedItem.Entity.OtherIdentifiers.ContainsKey("CoyId"))
                    {
                        accountingCompanyId = Convert.ToString(_vesselFilter.SelectedItem.Entity.OtherIdentifiers["CoyId"]);
                    }

                    SelectedItem = new BaseScrollItem<ReturnOfGoodsParameterViewModel>(new ReturnOfGoodsParameterViewModel { VesselId = _vesselFilter.SelectedItem.Entity.Identifier, AccountingCompanyId = accountingCompanyId }, NavigationContext);
                }
            }
        }

        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (VesselLookup != null && VesselLookup.SelectedItem != null && VesselLookup.SelectedItem.Entity != null)
            {
                // The filter node is deselected, mirroring how the filter handler clears the
                // lookup.
                if (VesselFilter != null && VesselFilter.SelectedItem != null)
                {
                    VesselFilter.SelectedItem.IsSelected = false;
                }

                SelectedItem = new BaseScrollItem<ReturnOfGoodsParameterViewModel>(new ReturnOfGoodsParameterViewModel { VesselId = VesselLookup.SelectedItem.Entity.VesselId, AccountingCompanyId = VesselLookup.SelectedItem.Entity.AccountingCompanyId }, NavigationContext);
            }
        }

        private void NavigateLandingFormBrowseView()
        {
            // The vessel id comes from the lookup first, then from the filter node, and is null
            // when neither has a selection; for example, an empty lookup with filter node V2
            // navigates with V2.
            var param = new Common.ModuleNavigation.InventoryLandingForm.LandingFormNavigationParameter()
            {
                SelectedVessel = new UserMenuItem
                {
                    UserMenuItemType = UserMenuItemType.Vessel,
                    Identifier = (VesselLookup != null && VesselLookup.SelectedItem != null && VesselLookup.SelectedItem.Entity != null) ? VesselLookup.SelectedItem.Entity.VesselId : (VesselFilter != null && VesselFilter.SelectedItem != null && VesselFilter.SelectedItem.Entity != null) ? VesselFilter.SelectedItem.Entity.Identifier : null
                }
            };
            VMService.ModuleNavigationService.InventoryLandingForm.NavigateToLandingFormBrowseView(param);
        }

        private MenuItem GetTransferOrderActions()
        {
            var menuHeader = new MenuItem();

            // A single large Landing Form item bound to NavigateLandingFormBrowseViewCommand,
            // placed under an empty header item.
            MenuItem landingFormItem = new MenuItem("Landing Form", "Landing Form",
                                                new ResourceIcon("LandingFormGeometry"),
                                                NavigateLandingFormBrowseViewCommand)
            { DisplaySize = DisplaySize.Large };
            menuHeader.Items.Add(landingFormItem);

            return menuHeader;
        }

        #endregion Event Handlers

        #region Selection

        protected override void OnSelectedItemChanged()
        {
            // The owner is notified before IsVesselsOpen changes and before the base handling
            // runs.
            if (_selectedItemChanged != null)
            {
                _selectedItemChanged(SelectedItem);
            }

            if (SelectedItem != null)
            {
                // Closes the picker once a vessel is chosen; a null selection leaves it as it is.
                IsVesselsOpen = false;
            }

            base.OnSelectedItemChanged();
        }

        #endregion Selection

        #region Override Methods

        protected override async System.Threading.Tasks.Task<ScrollResult<List<BaseScrollItem<ReturnOfGoodsParameterViewModel>>>> GetItems(PagedRequest request, object parameter, System.Threading.CancellationToken token)
        {
            // The list is never filled from a paged source; the result is always empty.
            return ScrollResult<List<BaseScrollItem<ReturnOfGoodsParameterViewModel>>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // Dropping the callback releases this instance's reference to the owner.
            if (_selectedItemChanged != null)
            {
                _selectedItemChanged = null;
            }

            if (_vesselFilter != null)
            {
                // Handlers are detached before the filter is cleaned up, so later filter events no
                // longer reach this instance.
                _vesselFilter.ValueChanged -= VesselsOnValueChanged;
                _vesselFilter.Initialised -= VesselFilter_Initialised;
                _vesselFilter.Cleanup();
                _vesselFilter = null;
            }

            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }

            if (_landingFormAction != null)
            {
                _landingFormAction.Cleanup();
                _landingFormAction = null;
            }

            _navigateLandingFormBrowseViewCommand = null;

            base.Cleanup();
        }

        #endregion Override Methods
    }
}
