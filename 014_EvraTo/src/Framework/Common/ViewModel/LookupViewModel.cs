/*
 * Base for a dialog that looks up one item of type T. A subclass supplies GetItems, and the search
 * command loads its results into Items once SearchText is not blank. The select command raises
 * ItemSelected with SelectedItem and then closes the dialog. Filter is applied through the
 * collection's view, and each search runs under a new cancellation token.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
	[Obsolete]
	public abstract class LookupViewModel<T> : BaseDialogViewModel
	{
		private RelayCommand _selectCommand;

		private RelayCommand _searchCommand;

		private string _searchText;

		private SpecialisedObservableCollection<T> _items;

		private T _selectedItem;

		public RelayCommand SelectCommand => _selectCommand ?? (_selectCommand = new RelayCommand(Select, CanSelect));

		public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));

		public string SearchText
		{
			get => _searchText;
			set
			{
				if (Set(() => SearchText, ref _searchText, value))
				{
					OnSearchTextChanged();
				}
			}
		}

		public SpecialisedObservableCollection<T> Items => _items;

		public T SelectedItem
		{
			get => _selectedItem;
			set
			{
				if (Set(() => SelectedItem, ref _selectedItem, value))
				{
					OnSelectedItemChanged();
				}
			}
		}

		public event EventHandler<Events.EventArgs<T>> ItemSelected = delegate { };

		protected LookupViewModel(INavigationContext navigationContext, string title)
			: base(navigationContext, title)
		{
			_items = new SpecialisedObservableCollection<T>();
			var filter = _items.View.Filter;
			// Hooks the overridable Filter into the view so subclasses can hide items without
			// reloading.
			_items.View.Filter = filter + (x => Filter((T)x));
		}

		/// <summary>
		/// Search does not await this method; results arrive later through Items.
		/// </summary>
		protected async void RefreshItems()
		{
			AddIsBusy();

			// Cleared at once so old results disappear while the load runs.
			Items.Clear();

			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();

			try
			{
				var items = await GetItems(token);

				// Items is null if Cleanup ran during the await; a null result leaves the list
				// empty.
				if (Items != null && items != null)
				{
					// Cleared again right before filling so the list holds only this load's
					// results.
					Items.Clear();
					Items.AddRange(items);
					Items.Refresh();
				}
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
		}

		protected virtual void OnSelectedItemChanged()
		{
			SelectCommand.RaiseCanExecuteChanged();
		}

		protected virtual bool Filter(T item)
		{
			return true;
		}

		protected virtual void OnSearchTextChanged()
		{
			SearchCommand.RaiseCanExecuteChanged();
		}

		protected abstract Task<IEnumerable<T>> GetItems(CancellationToken cancellationToken);

		protected virtual bool CanSelect()
		{
			return SelectedItem != null;
		}

		protected virtual void Select()
		{
			// Checked again because Select can be called without going through the command.
			if (CanSelect())
			{
				ItemSelected(this, new Events.EventArgs<T>(SelectedItem));
				Close();
			}
		}

		protected virtual bool CanSearch()
		{
			return !string.IsNullOrWhiteSpace(SearchText);
		}

		protected virtual void Search()
		{
			if (CanSearch())
			{
				RefreshItems();
			}
		}

		public override void Cleanup()
		{
			_selectCommand = null;

			_selectedItem = default(T);

			if (_items != null)
			{
				_items.CleanupItems();
				_items.Cleanup();
				_items = null;
			}

			base.Cleanup();
		}
	}
}
