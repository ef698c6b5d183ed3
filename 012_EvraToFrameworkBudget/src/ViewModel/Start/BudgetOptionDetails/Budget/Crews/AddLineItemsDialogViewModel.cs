/*
 * Drives a dialog for adding line items. Refresh reads an AddLineItemsDialogParameter, copies its
 * heading text, hands the parameter a close callback, and loads its columns into an editable
 * collection in sorted order. Each edit in that collection re-evaluates the save command, which is
 * enabled only while the navigation context is dirty. Save sends the collection's final list back
 * through the parameter's SaveExecuted callback, wrapped in a new parameter object. Cleanup drops
 * the parameter and releases the collection.
 */
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Budget.Model;
using EvraTo.Framework.Budget.Services;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
	public class AddLineItemsDialogViewModel : BaseNavigationViewModel
	{
		private AddLineItemsDialogParameter _parameter;
		private string _postingAccountDescWithCode;
		private EditableAddLineItemCollection _columnsList;
		private bool _canEditGrid = true;
		private bool _canShowOverlap;
		private string _viewId;

		public string PostingAccountDescWithCode
		{
			get { return _postingAccountDescWithCode; }
			set
			{
				Set(() => PostingAccountDescWithCode, ref _postingAccountDescWithCode, value);
			}
		}

		public EditableAddLineItemCollection ColumnsList
		{
			get { return _columnsList; }
			set
			{
				Set(() => ColumnsList, ref _columnsList, value);
			}
		}

		public bool CanEditGrid
		{
			get { return _canEditGrid; }
			set
			{
				Set(() => CanEditGrid, ref _canEditGrid, value);
			}
		}

		public bool CanShowOverlap
		{
			get { return _canShowOverlap; }
			set
			{
				Set(() => CanShowOverlap, ref _canShowOverlap, value);
			}
		}

		private RelayCommand _saveCommand;
		/// <summary>
		/// Created on first access, so RaiseCommandChanges must tolerate it still being null.
		/// </summary>
		public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

		public AddLineItemsDialogViewModel() : base("Add Line Items", "Add Line Items", new ResourceIcon(string.Empty))
		{
			if (IsInDesignMode)
				HookContext(NavigationContext.DesignContext());
		}

		protected override void Refresh(object parameter)
		{
			// Any other parameter type becomes null here, so nothing loads and Save later does
			// nothing.
			_parameter = parameter as AddLineItemsDialogParameter;
			if (_parameter != null)
			{
				PostingAccountDescWithCode = _parameter.PostingAccountDescWithCode;
				// Gives the caller a way to close this dialog once its save has been handled.
				_parameter.CloseAfterSaveAction = CloseAfterSave;
				ColumnsList = new EditableAddLineItemCollection(NavigationContext);
				// Every entity property change re-evaluates CanSave, so the Save button follows
				// edits.
				ColumnsList.EntitiesPropertyChanged = RaiseCommandChanges;
				if (_parameter.ColumnsList != null && _parameter.ColumnsList.Any())
				{
					// Null sort numbers count as 0. Within one sort number, rows after the overlap
					// come last: with two rows at SortNumber 3, the one with IsAfterOverlap false
					// comes first.
					ColumnsList.InitCollection(_parameter.ColumnsList.OrderBy(col => col.SortNumber.GetValueOrDefault()).ThenBy(col => col.IsAfterOverlap ? 1 : 0).ToList());
				}
				_viewId = _parameter.ViewId;
				// The overlap option is shown only for these four view ids.
				CanShowOverlap = _viewId == ViewMappingIDs.CREWWAGES || _viewId == ViewMappingIDs.CREWFIXEDINVESTMENTS ||
								_viewId == ViewMappingIDs.CREWTRAVEL ||
								_viewId == ViewMappingIDs.TECHNICALHO;
			}
		}

		public override void RaiseCommandChanges()
		{
			_saveCommand?.RaiseCanExecuteChanged();
			base.RaiseCommandChanges();
		}

		bool CanSave()
		{
			return NavigationContext != null && NavigationContext.IsDirty;
		}

		void Save()
		{
			if (_parameter != null && _parameter.SaveExecuted != null)
			{
				var dataToSave = ColumnsList.GetFinalListForSave();

				// A null or empty final list skips the callback, so nothing is passed back.
				if (dataToSave != null && dataToSave.Any())
				{
					_parameter.SaveExecuted(new AddLineItemsDialogParameter() { ColumnsList = dataToSave });
				}
			}
		}

		public override void Cleanup()
		{
			_parameter = null;
			if (ColumnsList != null)
			{
				ColumnsList.Cleanup();
				ColumnsList = null;
			}
			base.Cleanup();
		}
	}
}
