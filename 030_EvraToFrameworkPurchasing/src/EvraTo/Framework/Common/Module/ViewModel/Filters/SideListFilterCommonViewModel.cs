/*
 * Runs a side-panel filter where the user picks either a node in a vessel/menu tree
 * (VesselFilters) or a single vessel from a lookup, and reports each choice through
 * ApplyFilterAction. The two sources exclude each other: choosing a tree node that carries an
 * entity clears the lookup, and choosing a lookup vessel deselects the tree node and builds a
 * standalone tree item in its place. SelectedTreeItem holds the current choice from either source.
 * The constructor builds the tree before the lookup, and Cleanup releases the tree, the lookup and
 * the selected item.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Module.ViewModel.Filters
{
    public class SideListFilterCommonViewModel : BaseFilterViewModel
    {
        /// <summary>
        /// Callback run by RaiseFilterChange whenever the filter changes; while it is null, changes
        /// are not reported. Cleanup sets it back to null.
        /// </summary>
        public Action ApplyFilterAction;

        #region Members

        private VesselFilters _vesselFilter;
        private VesselLookupControlViewModel _vesselLookup;
        private bool _isVesselsOpen;
        private VesselFilterItem _selectedTreeItem;

        #endregion

        #region Properties

        public VesselFilters VesselFilter
        {
            get
            {
                return this._vesselFilter;
            }
            set
            {
                // A change is reported only when Set reports that the stored filter actually
                // changed.
                if (this.Set(() => VesselFilter, ref _vesselFilter, value))
                {
                    this.RaiseFilterChange();
                }
            }
        }

        public VesselLookupControlViewModel VesselLookup
        {
            get
            {
                return _vesselLookup;
            }
            set
            {
                this.Set(() => VesselLookup, ref _vesselLookup, value);
            }
        }        

        public bool IsVesselsOpen
        {
            get
            {
                return this._isVesselsOpen;
            }
            set
            {
                // Opening the panel initialises the tree if it is not initialised yet.
                if (this.Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                {
                    this.OnIsVesselsOpenChanged();
                }
            }
        }

        public VesselFilterItem SelectedTreeItem
        {
            get
            {
                return this._selectedTreeItem;
            }
            set
            {
                this.Set(() => SelectedTreeItem, ref _selectedTreeItem, value);
            }
        }

        #endregion

        #region Constructors

        public SideListFilterCommonViewModel(INavigationContext context) : base(context)
        {
            // The busy marker brackets the whole setup and is removed once the tree and lookup
            // exist.
            this.AddIsBusy();

            // Must run first, because the next line subscribes to VesselFilter, which Initialise
            // creates.
            this.Initialise();
            this.VesselFilter.CollectionRangeChanged += this.OnCollectionRangedChanged;
            // The lookup reports its selection through VesselLookup_SelectedItemChanged.
            this.VesselLookup = new VesselLookupControlViewModel(this.NavigationContext, this.VesselLookup_SelectedItemChanged, new VesselLookupParameter { IsFetchActiveUserResVessel = true }, false);

            this.RemoveIsBusy();
        }

        public SideListFilterCommonViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Outside design mode this constructor leaves the tree null.
            if (this.IsInDesignMode)
            {
                // Unlike Initialise, the design-time tree gets false and an empty item-type array.
                _vesselFilter = new VesselFilters(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false, new UserMenuItemType[0]);
                _vesselFilter.Initialise();
            }
        }

        #endregion

        protected override void RaiseFilterChange()
        {
            if (this.ApplyFilterAction != null)
            {
                this.ApplyFilterAction();
            }
        }

        /// <summary>
        /// Handles bulk changes to the tree's collection with the same logic as
        /// VesselsOnValueChanged. The filter change is raised even when no node, or a node without
        /// an entity, is selected.
        /// </summary>
        private void OnCollectionRangedChanged(object sender, NotifyCollectionRangeChangedEventArgs<FilterItemTree<UserMenuItem>> e)
        {
            if (_vesselFilter != null)
            {
                if (_vesselFilter.SelectedItem != null)
                {                    
                    if (_vesselFilter.SelectedItem.Entity != null)
                    {
                        // Clears the lookup so a tree choice replaces any vessel picked there.
                        VesselLookup.SelectedItem = null;                        
                        SelectedTreeItem = (VesselFilterItem)VesselFilter.SelectedItem;
                    }
                }
            }

            this.RaiseFilterChange();
        }

        private void Initialise()
        {
            // Hands the tree the PositionCode and UserRole item types.
            this._vesselFilter = new VesselFilters(this.NavigationContext, true, new UserMenuItemType[] { UserMenuItemType.PositionCode, UserMenuItemType.UserRole });
            // Both handlers are attached before the initialisation below, so the Initialised event
            // can be caught here.
            this.VesselFilter.ValueChanged += this.VesselsOnValueChanged;                        
            this.VesselFilter.Initialised += VesselFilter_Initialised;

            // Initialises the tree during construction rather than waiting for the panel to open,
            // provided it reports itself not initialised.
            this.OnIsVesselsOpenChanged();
        }

        /// <summary>
        /// After the tree loads, adds three group nodes with null identifiers and children.
        /// UserVessels is inserted at index 0 so it comes first; the user-role group, shown as
        /// "Leaving Management", and the position-code group are appended at the end.
        /// </summary>
        private void VesselFilter_Initialised(object sender, EventArgs e)
        {
            this._vesselFilter.Insert(0, new VesselFilterItem(base.NavigationContext, null, new UserMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<UserMenuItemType>(UserMenuItemType.UserVessels),
                HasChildren = true,
                Identifier = null,
                UserMenuItemType = UserMenuItemType.UserVessels
            }, false));

            this._vesselFilter.Add(new VesselFilterItem(base.NavigationContext, null, new UserMenuItem()
            {
                DisplayText = "Leaving Management",
                HasChildren = true,
                Identifier = null,
                UserMenuItemType = UserMenuItemType.UserUserRole,
            }, false));

            this._vesselFilter.Add(new VesselFilterItem(base.NavigationContext, null, new UserMenuItem()
            {
                DisplayText = EnumsHelper.GetDescription<UserMenuItemType>(UserMenuItemType.UserPositionCode),
                HasChildren = true,
                Identifier = null,
                UserMenuItemType = UserMenuItemType.UserPositionCode
            }, false));
        }

        private void OnIsVesselsOpenChanged()
        {
            // The guard keeps an already initialised tree from being initialised again.
            if (this.VesselFilter != null && this.VesselFilter.IsInitialised == false)
            {
                this.VesselFilter.Initialise();
            }
        }

        /// <summary>
        /// Mirrors a tree node that carries an entity into SelectedTreeItem and clears the lookup.
        /// It raises the change in every case.
        /// </summary>
        private void VesselsOnValueChanged(object sender, EventArgs<IFilterItem> eventArgs)
        {
            if (_vesselFilter != null)
            {
                if (_vesselFilter.SelectedItem != null)
                {                    
                    if (_vesselFilter.SelectedItem.Entity != null)
                    {
                        VesselLookup.SelectedItem = null;                        
                        SelectedTreeItem = (VesselFilterItem)VesselFilter.SelectedItem;
                    }
                }
            }

            this.RaiseFilterChange();
        }

        /// <summary>
        /// Called by the lookup when its selection changes. For a vessel named Alpha with company
        /// id 12, it builds the item "Alpha - 12" with the vessel id as its identifier and
        /// {"CoyId": 12} as other identifiers. The final true argument marks this item differently
        /// from the tree's own group nodes, which are built with false.
        /// </summary>
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (this.VesselLookup != null && this.VesselLookup.SelectedItem != null && this.VesselLookup.SelectedItem.Entity != null)
            {
                var otherIdentifiers = new Dictionary<string, object>();
                otherIdentifiers.Add("CoyId", this.VesselLookup.SelectedItem.Entity.AccountingCompanyId);

                if (this.VesselFilter != null && this.VesselFilter.SelectedItem != null)
                {
                    // Deselects the tree node so the lookup vessel becomes the only active choice.
                    this.VesselFilter.SelectedItem.IsSelected = false;
                }
                
                SelectedTreeItem = new VesselFilterItem(this.NavigationContext, null, new UserMenuItem()
                {
                    DisplayText = this.VesselLookup.SelectedItem.Entity.VesselName + " - " + this.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                    Identifier = this.VesselLookup.SelectedItem.Entity.VesselId,
                    UserMenuItemType = UserMenuItemType.Vessel,
                    OtherIdentifiers = otherIdentifiers
                }, true);

                this.RaiseFilterChange();
            }
            else
            {
                // The lookup was cleared. If the tree has no active selection either, it falls
                // back to the UserVessels group so that some filter stays selected.
                if (this.VesselFilter.SelectedItem == null || this.VesselFilter.SelectedItem.IsSelected == false)
                {
                    this.VesselFilter.SelectFilterByMenuItem(new UserMenuItem()
                    {
                        UserMenuItemType = UserMenuItemType.UserVessels
                    });

                    SelectedTreeItem = (VesselFilterItem)VesselFilter.SelectedItem;
                    this.RaiseFilterChange();
                }
            }
        }

        public override void Cleanup()
        {
            // Detaches the collection handler, then releases the tree through its own Cleanup
            // before clearing the reference.
            if (!(VesselFilter is null))
            {
                this.VesselFilter.CollectionRangeChanged -= this.OnCollectionRangedChanged;
                this.VesselFilter.Cleanup();
                this.VesselFilter = null;
            }

            if (!(VesselLookup is null))
            {
                this.VesselLookup.Cleanup();
                this.VesselLookup = null;
            }

            if(!(SelectedTreeItem is null))
            {
                this.SelectedTreeItem.Cleanup();
                this.SelectedTreeItem = null;
            }

            // Clears the callback after the tree, lookup and selected item are released, so
            // nothing further is reported to the owner.
            this.ApplyFilterAction = null;

            base.Cleanup();
        }
    }
}
