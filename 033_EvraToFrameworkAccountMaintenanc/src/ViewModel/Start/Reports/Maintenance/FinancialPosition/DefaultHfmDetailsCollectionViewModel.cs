/*
 * Backs a paged, scrollable grid of default HFM entries loaded from the finance API, with add,
 * edit and remove commands that take the grid as their parameter. Add and edit open the same
 * add/edit dialog and pass RefreshHfmDetails as a callback. Remove asks for confirmation and then
 * deletes the entry by the selected item's DhmId. Edit and remove are enabled only while a
 * selected item has a DhmId, and they are re-queried on each selection change. Server calls are
 * wrapped in AddIsBusy/RemoveIsBusy, and a cancelled call counts as an empty or failed result.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using Telerik.Windows.Controls.GridView;
using System.Windows;
using EvraTo.Framework.Common.Model;

	
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition
{
	public class DefaultHfmDetailsCollectionViewModel : BaseScrollCollection<DefaultHfmResponseViewModel>
	{
		#region Fields

		private VGridView _dataGrid = null;
		private RelayCommand<VGridView> _addCommand;
		private RelayCommand<VGridView> _editCommand;
		private RelayCommand<VGridView> _removeCommand;


		#endregion

		#region Constructors

		/// <summary>
		/// AutoPage is set only in this constructor; the parameterless one leaves the base default.
		/// </summary>
		public DefaultHfmDetailsCollectionViewModel(INavigationContext context) : base(context, false)
		{
			AutoPage = true;
		}

		public DefaultHfmDetailsCollectionViewModel() : base(false)
		{
		}
		#endregion

		#region Properties

		public RelayCommand<VGridView> AddCommand
		{
			get
			{
				// The command is created on first read and cached, so the view always binds to the
				// same instance; add has no can-execute check.
				return this._addCommand ?? (this._addCommand = new RelayCommand<VGridView>(ExecuteAdd));
			}
		}

		public RelayCommand<VGridView> EditCommand
		{
			get
			{
				return this._editCommand ?? (this._editCommand = new RelayCommand<VGridView>(ExecuteEdit, CanEdit));
			}
		}

		public RelayCommand<VGridView> RemoveCommand
		{
			get
			{
				return this._removeCommand ?? (this._removeCommand = new RelayCommand<VGridView>(ExecuteRemove, CanRemove));
			}
		}

		#endregion

		#region Methods

		protected async override Task<ScrollResult<List<DefaultHfmResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
		{
			// This overrides whatever page size the caller asked for, so each fetch requests up to
			// 3000 rows.
			request.PageSize = 3000;
			PagedResponse<List<EvraTo.Framework.Common.Model.Finance.DefaultHfmResponse>> data = null;
			AddIsBusy();
			try
			{
				// A cancelled request is swallowed here and leaves data null, so the method falls
				// through to the empty result.
				data = await VMService.DataService.SSFinanceAPI.GetDefaultHfmListing(request, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				// This runs in finally so the busy state is released even when the call throws.
				RemoveIsBusy();
			}
			if (data != null && data.Result != null && data.Result.Any())
			{
				var vms = data.Result.Select(x => new DefaultHfmResponseViewModel(x, NavigationContext)).ToList();
				if (vms != null && vms.Any())
				{
					// The paging figures come from the response, not the request, so the scroller
					// works from the server's totals and page number.
					return new ScrollResult<List<DefaultHfmResponseViewModel>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
				}
			}

			return ScrollResult<List<DefaultHfmResponseViewModel>>.EmptyResult();
		}

		protected override void OnSelectedItemChanged()
		{
			// Re-queries edit and remove so their enabled state follows the new selection.
			RaiseCommandChanges();
			base.OnSelectedItemChanged();
		}

		public void RefreshHfmDetails()
		{
			ClearFilters(_dataGrid);
			this.Refresh();
		}

		#region Commands

		private void ExecuteAdd(VGridView datagrid)
		{
			// The dialog gets the refresh callback under the "Action" key; the edit variant also
			// passes the selected DhmId so the same dialog opens on an existing entry.
			var dictionary = new Dictionary<string, dynamic>
					{
						{ "Action", (Action)RefreshHfmDetails }
					};

			VMService.ModuleNavigationService.AccountMaintenance.AddEditDefaultHFMDialogView(this.NavigationContext, dictionary);
			if (datagrid != null)
			{
				ClearFilters(datagrid);
			}
		}

		private void ExecuteEdit(VGridView datagrid)
		{
			var dictionary = new Dictionary<string, dynamic>
					{
						{ "Action", (Action)RefreshHfmDetails },
						{ "DhmId" ,SelectedItem.DhmId }
					};

			VMService.ModuleNavigationService.AccountMaintenance.AddEditDefaultHFMDialogView(this.NavigationContext, dictionary);
			if (datagrid != null)
			{
				ClearFilters(datagrid);
			}
		}

		private bool CanEdit(VGridView datagrid)
		{
			// Both checks are needed because ExecuteEdit and AsyncConfirmRemoveAccount read
			// SelectedItem.DhmId without checking it again.
			return SelectedItem != null &&
				SelectedItem.DhmId != null;
		}

		private bool CanRemove(VGridView datagrid)
		{
			return SelectedItem != null &&
				SelectedItem.DhmId != null;
		}

		private void ExecuteRemove(VGridView datagrid)
		{
			VMService.DialogService.Confirm("Are you sure you want to remove the selected account details?", ConfirmRemoveAccount);
			if (datagrid != null)
			{
				ClearFilters(datagrid);
			}
		}

		private void ConfirmRemoveAccount(bool? confirm)
		{
			// A null answer is treated the same as false.
			if (confirm != true)
				return;
			AsyncConfirmRemoveAccount();
		}
		private async Task AsyncConfirmRemoveAccount()
		{
			// Any earlier token is released before a new one is created, so the delete runs under
			// its own token.
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();
			bool response = false;
			AddIsBusy();
			try
			{
				response = await VMService.DataService.SSFinanceAPI.DeleteDefaultHfmDetailById(SelectedItem.DhmId, token);
			}
			catch (OperationCanceledException)
			{ }
			finally
			{
				RemoveIsBusy();
			}
			// A cancelled delete leaves response false, so it is reported as a failure.
			if (response == true)
			{
				VMService.DialogService.AlertOnUI(MessageType.Success, "Account details removed successfully.");
				this.Refresh();
			}
			else
				VMService.DialogService.AlertOnUI(MessageType.Failed, "Account details failed to remove");
		}
		#endregion

		private void ClearFilters(VGridView dataGrid)
		{
			if (dataGrid != null && dataGrid.FilterDescriptors != null)
			{
				// Notifications are suspended while each column drops its filters, so listeners
				// are not notified once per column.
				dataGrid.FilterDescriptors.SuspendNotifications();
				foreach (var c in dataGrid.Columns)
				{
					c.ClearFilters();
				}
				dataGrid.FilterDescriptors.ResumeNotifications();
			}
		}

		private void RaiseCommandChanges()
		{

			// The commands are created only when first read, so a command that was never read has
			// nothing to notify.
			if (_editCommand != null)
				_editCommand.RaiseCanExecuteChanged();
			if (_removeCommand != null)
				_removeCommand.RaiseCanExecuteChanged();
		}


		#region IDisposable

		public override void Cleanup()
		{
			// Dropping the cached commands means that a later read builds new ones.
			_addCommand = null;
			_editCommand = null;
			_removeCommand = null;
			_dataGrid = null;
			base.Cleanup();
		}
		#endregion

		#endregion
	}
}
