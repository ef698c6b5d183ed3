/*
 * The transfer screen's side list loads no rows of its own. Its selection comes from either a
 * vessel filter tree or a vessel lookup. Either source builds a new item holding a vessel id and
 * accounting company id and assigns it to SelectedItem. OnSelectedItemChanged then forwards that
 * item to the owner's callback and closes the vessel panel. The filter is initialised only when
 * the panel's open state first changes, and its Initialised event appends a "Leaving Management"
 * entry. Cleanup detaches both filter events before releasing the filter and the lookup.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferManagementOrders
{
	public class TransferManagementStartItemsViewModel : SideListViewModel<BaseScrollItem<ManagementTransferParameterViewModel>>
	{
		/// <summary>
		/// The owner's callback. It is invoked on every selection change, including a change to
		/// null.
		/// </summary>
		private Action<BaseScrollItem<ManagementTransferParameterViewModel>> _selectedItemChanged;

		private VesselFilters _vesselFilter;
		private VesselLookupControlViewModel _vesselLookup;
		private bool _isVesselsOpen;

		public VesselFilters VesselFilter
		{
			get => _vesselFilter;
			set => Set(() => VesselFilter, ref _vesselFilter, value);
		}

		public VesselLookupControlViewModel VesselLookup
		{
			get => _vesselLookup;
			set => Set(() => VesselLookup, ref _vesselLookup, value);
		}

		public bool IsVesselsOpen
		{
			get => _isVesselsOpen;
			set
			{
				// Set returns true only when the value actually changes, so assigning the same
				// state does not re-run the handler.
				if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
					OnIsVesselsOpenChanged();
			}
		}

		public TransferManagementStartItemsViewModel(INavigationContext context, Action<BaseScrollItem<ManagementTransferParameterViewModel>> action)
			: base(context, "")
		{
			_selectedItemChanged = action;

			// The lookup's callback is VesselLookup_SelectedItemChanged, one of the two paths that
			// produce a selection.
			VesselLookup = new VesselLookupControlViewModel(context, VesselLookup_SelectedItemChanged, new VesselLookupParameter { IsFetchActiveUserResVessel = true }, false);

			_vesselFilter = new VesselFilters(NavigationContext, true, UserMenuItemType.DirectShipDUsers);
			_vesselFilter.ValueChanged += VesselsOnValueChanged;
			_vesselFilter.Initialised += VesselFilter_Initialised;
		}

		private void VesselFilter_Initialised(object sender, EventArgs eventArgs)
		{
			// This entry is added after the filter's own items exist. Its type is
			// ShipLeavingManagement rather than Vessel, so choosing it never passes the check in
			// VesselsOnValueChanged and creates no selection.
			this._vesselFilter.Add(
					new VesselFilterItem(NavigationContext, null, new UserMenuItem { DisplayText = "Leaving Management", HasChildren = true, Identifier = null, UserMenuItemType = UserMenuItemType.ShipLeavingManagement }));
		}

		private void OnIsVesselsOpenChanged()
		{
			// Both opening and closing raise this, but the IsInitialised check means Initialise
			// runs at most once.
			if (VesselFilter != null && !VesselFilter.IsInitialised)
			{
				VesselFilter.Initialise();
			}
		}

		private void VesselsOnValueChanged(object sender, EventArgs<IFilterItem> eventArgs)
		{
			// Only entries of type Vessel produce a selection. Any other entry leaves SelectedItem
			// unchanged.
			if (this._vesselFilter != null && this._vesselFilter.SelectedItem != null && this._vesselFilter.SelectedItem.Entity != null && this._vesselFilter.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.Vessel)
			{
				if (VesselLookup != null)
				{
					// The lookup is cleared so the two sources do not both show a choice.
					this.VesselLookup.Clear();
				}

				string coyId = null;
				// The company id comes from the "CoyId" key of OtherIdentifiers. If the dictionary
				// or the key is missing, AccountingCompanyId is left null.
				if (this._vesselFilter.SelectedItem.Entity.OtherIdentifiers != null && this._vesselFilter.SelectedItem.Entity.OtherIdentifiers.ContainsKey("CoyId"))
				{
					coyId = System.Convert.ToString(this._vesselFilter.SelectedItem.Entity.OtherIdentifiers["CoyId"]);
				}

				this.SelectedItem = new BaseScrollItem<ManagementTransferParameterViewModel>(new ManagementTransferParameterViewModel { VesselId = this._vesselFilter.SelectedItem.Entity.Identifier, AccountingCompanyId = coyId }, NavigationContext);
			}
		}


		private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
		{
			// The code reads VesselLookup.SelectedItem rather than the callback argument.
			if (this.VesselLookup != null)
			{
				if (this.VesselLookup.SelectedItem != null && this.VesselLookup.SelectedItem.Entity != null)
				{
					if (this.VesselFilter != null && this.VesselFilter.SelectedItem != null)
					{
						// The filter entry is deselected so only the lookup's choice remains
						// visible.
						this.VesselFilter.SelectedItem.IsSelected = false;
					}

					this.SelectedItem = new BaseScrollItem<ManagementTransferParameterViewModel>(new ManagementTransferParameterViewModel { VesselId = this.VesselLookup.SelectedItem.Entity.VesselId, AccountingCompanyId = this.VesselLookup.SelectedItem.Entity.AccountingCompanyId }, NavigationContext);
				}
			}
		}

		protected override void OnSelectedItemChanged()
		{
			// The owner is told first, so its command state is updated before the base handling
			// runs. The panel closes only for a non-null selection.
			if (this._selectedItemChanged != null)
			{
				this._selectedItemChanged(SelectedItem);
			}

			if (this.SelectedItem != null)
			{
				this.IsVesselsOpen = false;
			}

			base.OnSelectedItemChanged();
		}

		protected override async Task<ScrollResult<System.Collections.Generic.List<BaseScrollItem<ManagementTransferParameterViewModel>>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
		{
			// we dont need here as this is dependent on other selection
			return ScrollResult<System.Collections.Generic.List<BaseScrollItem<ManagementTransferParameterViewModel>>>.EmptyResult();
		}

		public override void Cleanup()
		{
			// Each handler is detached before its filter is cleaned up, so a late event cannot
			// reach this disposed list.
			if (this._selectedItemChanged != null)
			{
				this._selectedItemChanged = null;
			}

			if (this._vesselFilter != null)
			{
				this._vesselFilter.ValueChanged -= this.VesselsOnValueChanged;
				this._vesselFilter.Initialised -= this.VesselFilter_Initialised;

				this._vesselFilter.Cleanup();
				this._vesselFilter = null;
			}

			if (this._vesselLookup != null)
			{
				this._vesselLookup.Cleanup();
				this._vesselLookup = null;
			}
			
			base.Cleanup();
		}
	}

}
