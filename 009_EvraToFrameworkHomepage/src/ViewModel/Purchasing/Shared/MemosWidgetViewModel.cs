/*
 * Shows memos fetched for the user in a homepage widget. Each refresh awaits the purchasing data
 * service, cleans up the old collection, then builds a new one of wrapped memos, newest first, and
 * selects the first one. Changing the selection refreshes the chosen memo's view model. The
 * navigate command opens a memo's order when both company and order number are set.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Homepage.ViewModel.Purchasing.Data;
using GalaSoft.MvvmLight.Command;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using System;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Shared
{
	public class MemosWidgetViewModel : BaseWidgetViewModel
	{
		#region Fields

		private SpecialisedObservableCollection<OrderNoteViewModel> _memos;
		private OrderNoteViewModel _selectedMemo;
		private RelayCommand<OrderNoteEntity> _navigateOrderCommand;

		#endregion // Fields

		#region Properties

		public SpecialisedObservableCollection<OrderNoteViewModel> Memos
		{
			get => _memos;
			set => Set(() => Memos, ref _memos, value);
		}

		public OrderNoteViewModel SelectedMemo
		{
			get => _selectedMemo;
			set
			{
				if (Set(() => SelectedMemo, ref _selectedMemo, value))
				{
					OnSelectedMemoChanged();
				}
			}
		}

		public RelayCommand<OrderNoteEntity> NavigateOrderCommand =>
			_navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<OrderNoteEntity>(NavigateOrder));

		#endregion // Properties

		#region Constructors

		public MemosWidgetViewModel() : base(widgetId: "F1E34971-F30A-4099-99AD-22DD0C4A7AF2",
			title: "Memos")
		{
			Refresh();
		}

		#endregion // Constructors

		#region Protected methods

		protected override async Task Refresh(CancellationToken token)
		{
			var memos = await VMService.DataService.PurchasingDataserviceAPI.GetMemosForUser(token);

			// The previous collection is released before replacement; if the fetch returns null or
			// nothing, Memos stays null.
			CleanupMemos();

			if (memos != null && memos.Any())
			{
				Memos = new SpecialisedObservableCollection<OrderNoteViewModel>(
					items: memos.OrderByDescending(x => x.MorDate).Select(x => new OrderNoteViewModel(x)));

				SelectedMemo = Memos.FirstOrDefault();
			}
		}

		#endregion // Protected methods

		#region Event handlers

		private void OnSelectedMemoChanged()
		{
			if (SelectedMemo != null)
			{
				SelectedMemo.Refresh();
			}
		}

		private bool CanNavigateOrder(OrderNoteEntity orderNote) =>
			orderNote != null &&
			!string.IsNullOrWhiteSpace(orderNote.CoyId) &&
			!string.IsNullOrWhiteSpace(orderNote.OrdOrderNo);

		/// <summary>
		/// The command is built without a can-execute check, so this guard is what skips notes
		/// lacking either identifier, including whitespace-only values.
		/// </summary>
		private void NavigateOrder(OrderNoteEntity orderNote)
		{
			if (CanNavigateOrder(orderNote))
			{
				VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(
					orderNote.OrdOrderNo,
					orderNote.CoyId);
			}
		}

		#endregion // Event handlers

		#region Private methods

		private void CleanupMemos()
		{
			if (Memos != null)
			{
				Memos.Cleanup();
				Memos = null;
			}
		}

		#endregion // Private methods

		#region Cleanup

		public override void Cleanup()
		{
			CleanupMemos();

			// Backing fields are cleared directly, so no change notification or memo refresh fires
			// during teardown.
			_navigateOrderCommand = null;
			_selectedMemo = null;

			base.Cleanup();
		}

		#endregion // Cleanup
	}
}
