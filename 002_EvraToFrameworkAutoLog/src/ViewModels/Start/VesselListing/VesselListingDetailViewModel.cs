/*
 * Detail pane that turns a selected menu-tree item into a vessel collection view model and a
 * header text. Menu types that do not open a vessel list are skipped, and the previous listing
 * stays visible. The callback given to the constructor is passed on to every collection it
 * creates. The design-time constructor fills in one sample vessel and a sample tree item.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using static EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.AutoLog.ViewModels.Start.VesselListing
{
    public class VesselListingDetailViewModel : DetailViewModel
    {
        #region Fields

        private string _vesselHeaderName;
        private bool _isDetailVisible;
        private VesselListingCollectionViewModel _vesselListing;
        private VesselFilterItem _selectedTreeItem;
        /// <summary>
        /// May be null; it is passed unchanged to each VesselListingCollectionViewModel created in
        /// Refresh.
        /// </summary>
        private Action _onVesselChangedFromCollection;



        #region Properties

        public string VesselHeaderName
        {
            get
            {
                return _vesselHeaderName;
            }
            set
            {
                Set(() => VesselHeaderName, ref _vesselHeaderName, value);
            }
        }
        public bool IsDetailVisible
        {
            get
            {
                return _isDetailVisible;
            }
            set
            {
                Set(() => IsDetailVisible, ref _isDetailVisible, value);
            }
        }

        public VesselFilterItem SelectedTreeItem
        {
            get
            {
                return _selectedTreeItem;
            }
            set
            {
                Set(() => SelectedTreeItem, ref _selectedTreeItem, value);
            }
        }
        public VesselListingCollectionViewModel VesselListing
        {
            get
            {
                return _vesselListing;
            }
            set
            {
                Set(() => VesselListing, ref _vesselListing, value);
            }
        }


        #endregion
        #endregion
        #region Constructors

        /// <summary>
        /// The callback is only stored here. No collection exists until Refresh receives a suitable
        /// tree item.
        /// </summary>
        public VesselListingDetailViewModel(INavigationContext context, Action onVesselChangedFromCollection)
            : base(context)
        {

            _onVesselChangedFromCollection = onVesselChangedFromCollection;

        }

        /// <summary>
        /// Design-time constructor: sample data is filled in only when running in the designer.
        /// </summary>
        public VesselListingDetailViewModel()
            : base(DesignContext())
        {
            if (IsInDesignMode)
            {
                VesselListing = new VesselListingCollectionViewModel(DesignContext(), new UserMenuItem(),null);
                VesselListing.AddRange(new List<SearchVesselViewModel>()
                {
                   new SearchVesselViewModel(new SearchVessel()
                   {
                        VesselName= "OCEAN STAR",
                            Type="Tanker",
                            IMO="9012824",
                            Flag="Liberia",
                            CallSign="ELYQ3",
                            Client="Example Tankers",
                            ManagementType="Post Fixture",
                            ManagementStartDate= new DateTime(2002,07,31),
                            Tonnage=144652f,
                            DeadWeight= 275546,
                            Size="Suezmax LR2"
                   }, NavigationContext)
                });

                SelectedTreeItem = new VesselFilterItem(DesignContext(), null, new UserMenuItem(), true)
                {
                    Entity = new UserMenuItem() { DisplayText = "Responsibilities" }
                };

                VesselHeaderName = "Vessel Details";
            }
        }


        #endregion

        #region Public Methods
        /// <summary>
        /// A parameter that is not a VesselFilterItem still overwrites SelectedTreeItem with null
        /// and skips the reload. The four types CustomerAllVessel, VesselListing, InternalAllVessel
        /// and GenericMenuItem also skip it.
        /// </summary>
        public override void Refresh(object parameter)
        {
            SelectedTreeItem = parameter as VesselFilterItem;
            if (SelectedTreeItem != null && SelectedTreeItem.Entity != null && (!SelectedTreeItem.Entity.UserMenuItemType.Equals(UserMenuItemType.CustomerAllVessel))
                                        && (!SelectedTreeItem.Entity.UserMenuItemType.Equals(UserMenuItemType.VesselListing))
                                        && (!SelectedTreeItem.Entity.UserMenuItemType.Equals(UserMenuItemType.InternalAllVessel))
                                        && (!SelectedTreeItem.Entity.UserMenuItemType.Equals(UserMenuItemType.GenericMenuItem)))
            {
                // Example: a SelectedVesselListing item shows the header "Vessel Details", while
                // an item whose DisplayText is "Responsibilities" shows "Responsibilities".
                if (SelectedTreeItem.Entity.UserMenuItemType.Equals(UserMenuItemType.SelectedVesselListing))
                {
                    VesselHeaderName = "Vessel Details";
                }
                else
                {
                    VesselHeaderName = SelectedTreeItem.Entity.DisplayText;
                }
                // A new collection is built for every qualifying item and then loaded right away
                // through Refresh.
                VesselListing = new VesselListingCollectionViewModel(NavigationContext, SelectedTreeItem.Entity,_onVesselChangedFromCollection);
                VesselListing.Refresh();
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Both owned view models are cleaned up and released before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (SelectedTreeItem != null)
            {
                SelectedTreeItem.Cleanup();
                SelectedTreeItem = null;
            }

            if (VesselListing != null)
            {
                VesselListing.Cleanup();
                VesselListing = null;
            }
            base.Cleanup();
        }

        #endregion



    }
}
