/*
 * A list/detail screen for management order transfer. The side list,
 * TransferManagementStartItemsViewModel, reports each selection change through
 * RaiseCommandChanges. That method stores the item and refreshes NavigateVesselCommand, so the
 * command is enabled only while the selection carries a non-blank VesselId. The detail pane is a
 * TransferManagementStartItemViewModel on the same navigation context.
 */
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferManagementOrders
{
	public class TransferManagementOrdersNavigationViewModel : ListDetailViewModel<BaseScrollItem<ManagementTransferParameterViewModel>>
	{
		private BaseScrollItem<ManagementTransferParameterViewModel> _seletcedItem;
		private RelayCommand _navigateVesselCommand;

		public RelayCommand NavigateVesselCommand
		{
			// The command is built lazily with CanNavigateVessel as its guard, so it reads the
			// current selection when first queried.
			get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel, CanNavigateVessel)); }
		}

		public TransferManagementOrdersNavigationViewModel()
			: base("Management Order Transfer", "Management Order Transfer", new ResourceIcon("TransferOrderGeometry"))
		{
		}

		protected override INavigationChildCollection CreateSideList()
		{
			return new TransferManagementStartItemsViewModel(NavigationContext, RaiseCommandChanges);
		}

		protected override INavigationChild CreateDetail()
		{
			return new TransferManagementStartItemViewModel(NavigationContext);
		}

		private void RaiseCommandChanges(BaseScrollItem<ManagementTransferParameterViewModel> selectedItem)
		{
			this._seletcedItem = selectedItem;
			// Before the command exists there is nothing to notify. When it is created it
			// evaluates CanNavigateVessel against whatever item is stored.
			if (this._navigateVesselCommand != null)
			{
				this._navigateVesselCommand.RaiseCanExecuteChanged();
			}
		}

		private bool CanNavigateVessel()
		{
			return this._seletcedItem != null && this._seletcedItem.Entity != null && !string.IsNullOrWhiteSpace(this._seletcedItem.Entity.VesselId);
		}

		private void NavigateVessel()
		{
			// The guard is checked again so that a direct Execute call with no valid selection
			// does nothing.
			if (CanNavigateVessel())
			{
				VMService.ModuleNavigationService.Vessel.VesselNavigateItem(_seletcedItem.Entity.VesselId);
			}
		}

		public override void Cleanup()
		{
			// The stored selection is cleaned up here as well, and the field is cleared so the
			// command cannot reach it afterwards.
			if (this._seletcedItem != null)
			{
				this._seletcedItem.Cleanup();
				this._seletcedItem = null;
			}

			this._navigateVesselCommand = null;

			base.Cleanup();
		}
	}
}
