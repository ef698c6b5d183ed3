/*
 * Represents one node of the leaving management vessel tree, wrapping a UserMenuItem. Children
 * either come with the entity and are built at once, or are fetched from the purchasing data
 * service the first time the node is expanded. Until then, a shared placeholder child keeps the
 * node expandable. The icon follows the menu item type, and selecting a node broadcasts a
 * SelectionMessage tagged with the navigation context ID.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.LeavingMgmtOverview.LeftTree
{
	public class LeavingMgmtVesselFilterItem : FilterItemTree<UserMenuItem>
	{
		/// <summary>
		/// True once the children have been built, either from the entity or by loading.
		/// </summary>
		private bool _isLoaded;
		private bool _isExpanded;

        #region DummyItem
        /// <summary>
        /// A single placeholder shared by every node, created lazily with the design context.
        /// </summary>
        private static LeavingMgmtVesselFilterItem _dummyItem;
		private bool _isDummyItem;

		public override bool HasItems
		{
			// && binds tighter than ||, so this is true when the entity reports children or when
			// Items already holds any.
			get { return Entity != null && Entity.HasChildren || (Items != null && Items.Any()); }
		}

		public override bool IsExpanded
		{
			get { return _isExpanded; }
			set
			{
				// Collapsing always succeeds at once.
				if (value == false)
				{
					_isExpanded = false;
				}
				else
				{
					// The first expand starts a load instead of setting the flag, and LoadItems
					// sets _isExpanded itself afterwards; the notification below therefore still
					// reports false until the load raises it again.
					if (!_isLoaded)
					{
						LoadItems();
					}
					else
					{
						_isExpanded = true;
					}
				}

				RaisePropertyChanged(() => IsExpanded);
			}
		}

		public bool IsVessel
		{
			// Only VesselByCompany counts, which is the type the side list builds from a lookup
			// choice.
			get { return Entity != null && Entity.UserMenuItemType == UserMenuItemType.VesselByCompany; }
		}

		public static LeavingMgmtVesselFilterItem DummyItem
		{
			get
			{
				if (_dummyItem == null)
				{
					_dummyItem = new LeavingMgmtVesselFilterItem(NavigationContext.DesignContext(), null, new UserMenuItem { DisplayText = "No data at Office/Fleet level" });
					_dummyItem._isDummyItem = true;
				}

				return _dummyItem;
			}
		}

		public bool IsDummyItem
		{
			get { return _isDummyItem; }
		}
        #endregion

        /// <summary>
        /// The entity is dereferenced here, so it must not be null.
        /// </summary>
        public LeavingMgmtVesselFilterItem(INavigationContext context, FilterItemTree<UserMenuItem> parent, UserMenuItem entity)
            : base(context, parent, entity.DisplayText,        GetIconByType(entity.UserMenuItemType), "", entity)
        {
            InitialiseCommon(entity);
        }

        /// <summary>
        /// Maps each menu type to a geometry resource key, with main and sub variants sharing an
        /// icon. Any type not listed throws ArgumentOutOfRangeException, so building a node for it
        /// fails.
        /// </summary>
        private static ResourceIcon GetIconByType(UserMenuItemType dataType)
        {
            switch (dataType)
            {
                case UserMenuItemType.AllVessels:
                    return new ResourceIcon("AllVesselsGeometry");
                case UserMenuItemType.OfficeMain:
                case UserMenuItemType.OfficeSub:
                    return new ResourceIcon("OfficesGeometry");
                case UserMenuItemType.GroupMain:
                case UserMenuItemType.GroupSub:
                    return new ResourceIcon("GroupGeometry");
                case UserMenuItemType.ClientMain:
                case UserMenuItemType.ClientSub:
                    return new ResourceIcon("ClientsGeometry");
                case UserMenuItemType.VesselTypeMain:
                case UserMenuItemType.VesselTypeSub:
                    return new ResourceIcon("VesselTypeGeometry");
                case UserMenuItemType.LocationMain:
                case UserMenuItemType.LocationSub:
                    return new ResourceIcon("LocationGeometry");
                case UserMenuItemType.Fleet:
                case UserMenuItemType.FleetSub:
                case UserMenuItemType.MFTModule:
                case UserMenuItemType.UserFleet:
                    return new ResourceIcon("FleetGeometry");
                case UserMenuItemType.VesselByCompany:
                case UserMenuItemType.LeavingManagementVessel:
                case UserMenuItemType.CompanyVessel:
                case UserMenuItemType.FleetVessel:
                case UserMenuItemType.OfficeFleetVessel:
                case UserMenuItemType.LocationVessel:
                case UserMenuItemType.VesselTypeVessel:
                case UserMenuItemType.AllVesselsVessel:
                    return new ResourceIcon("VesselGeometry");
                case UserMenuItemType.VesselLeftManagement:
                case UserMenuItemType.VesselLeftManagementByCompany:
                    return new ResourceIcon("VesselLeftManagementGeometry");
                case UserMenuItemType.InactiveCompany:
                    return new ResourceIcon("CoyInActiveGeometry");
                default:
                    throw new ArgumentOutOfRangeException("dataType");
            }
        }
        private void InitialiseCommon(UserMenuItem entity)
		{
			// The default leaving management node marks itself selected as soon as it is created.
			if (entity.UserMenuItemType == UserMenuItemType.LeavingManagementVessel)
			{
				IsSelected = true;
			}

			if (entity.Children != null && entity.Children.Any())
			{
				// Supplied children are built recursively, and marking the node loaded means
				// expanding it will not fetch again.
				var filters = entity.Children.Select(x => new LeavingMgmtVesselFilterItem(NavigationContext, this, x)).ToList();
				Items.AddRange(filters);
				_isLoaded = true;
			}
			else if (entity.HasChildren)
			{
				// The placeholder lets the node show an expander before its children are fetched;
				// LoadItems removes it.
				Items.Insert(0, DummyItem);
			}
		}

		#region Load Methods

		private async Task LoadItems()
		{
			try
			{
				// The IsBusy guard stops repeated expands from starting overlapping loads.
				if (IsBusy == false)
				{
					AddIsBusy();

					if (Entity.UserMenuItemType == UserMenuItemType.VesselByCompany)
					{
						// Vessel nodes become leaves: HasChildren is cleared, nothing is fetched
						// and _isExpanded is left as it was.
						Entity.HasChildren = false;
					}
					else
					{
						if (Entity != null && Entity.HasChildren)
						{
							// Any earlier request is released before a new token is created for
							// this one.
							ReleaseCurrentCancelationToken();
							var token = CreateCurrentCancelationToken();

							// Clears the placeholder and any earlier children before the fetch.
							Items.CleanupItems();
							Items.Clear();

							UserMenuItem item =
								await VMService.DataService.PurchasingDataserviceAPI.GetLeavingMgmtTreeLevel(Entity, token);

							IEnumerable<LeavingMgmtVesselFilterItem> filters = null;
							// A null result or one with no children leaves the node empty but
							// still marked loaded.
							if (item != null && item.Children != null)
							{
								filters = item.Children.Select(x => new LeavingMgmtVesselFilterItem(NavigationContext, this, x));
								Items.AddRange(filters);
							}
						}

						// The node is marked expanded even when nothing was added.
						_isExpanded = true;
						RaisePropertyChanged(() => IsExpanded);
					}

					// Also set for vessel nodes, so later expands only set the flag.
					_isLoaded = true;
				}
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				// A cancelled request is swallowed before _isLoaded is set, so the next expand
				// tries again.
				RemoveIsBusy();
			}
		}

		#endregion // Load Methods

		#region Selection Related

		protected override void OnIsSelectedChanged()
		{
			if (IsSelected)
			{
				// The message carries this node and the context ID, or an empty string when there
				// is no context.
				Messenger.Default.Send(new SelectionMessage<LeavingMgmtVesselFilterItem>(
										   this, NavigationContext != null ? NavigationContext.ID : string.Empty));
			}

			base.OnIsSelectedChanged();
		}

		#endregion //Selection Related

	}
}
