/*
 * Holds a crew member's incompatibility records and the add/edit/view panel for them. A full
 * refresh loads every record for the crew ID, drops the generic-appraisal and OSMS-form types,
 * sets the displayed count and selects the first item. Entity-changed messages for the same
 * navigation context fetch a single record, which is then replaced in place or inserted at the
 * top. Add, Edit and View each open a new AddEditIncompatibilityViewModel only while the
 * navigation context is not dirty, and otherwise show a warning. Delete asks for confirmation and
 * removes the selected item once the data service reports success.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
	/// <summary>
	/// Viewmodel is for the list of incompatibility
	/// </summary>
	public class IncompatibilityCollectionViewModel : BaseEntityCollection<CrewCompatibilityDetailViewModel>
	{
		#region Private Variable
		/// <summary>
		/// The raw result of the last full load, including the record types that are filtered out
		/// of the list.
		/// </summary>
		private List<CrewCompatibilityDetail> _tempCompatibilityList;
		private string _crewId;
		private AddEditIncompatibilityViewModel _addEditIncompatibility;
		/// <summary>
		/// The number of displayed records. It is set by a full load and increased by single-record
		/// inserts.
		/// </summary>
		private int _totalIncompatibilityCount;
		private RelayCommand _viewIncompatibilityCommand;
		#endregion

		#region Public Properties

		public string CrewId
		{
			get { return _crewId; }
			set { Set(() => CrewId, ref _crewId, value); }
		}

		public AddEditIncompatibilityViewModel AddEditIncompatibility
		{
			get => _addEditIncompatibility;
			set { Set(() => AddEditIncompatibility, ref _addEditIncompatibility, value); }
		}

		public int TotalIncompatibilityCount
		{
			get { return _totalIncompatibilityCount; }
			set { Set(() => TotalIncompatibilityCount, ref _totalIncompatibilityCount, value); }
		}

		/// <summary>
		/// Created lazily. Its CanExecute depends on SelectedItem and is re-evaluated in
		/// RaiseCommandChanges.
		/// </summary>
		public RelayCommand ViewIncompatibilityCommand =>
		   _viewIncompatibilityCommand ?? (_viewIncompatibilityCommand = new RelayCommand(ViewIncompatibility, CanViewIncompatibility));

		#endregion

		#region Constructor
		public IncompatibilityCollectionViewModel(INavigationContext navigationContext, string crewId) : base(navigationContext)
		{
			_crewId = crewId;
			// Registered without a token, so every CrewCompatibilityDetail change message arrives
			// here. IncompatibilityCreated then filters the messages by context ID.
			Messenger.Default.Register<EntityChangedMessage<CrewCompatibilityDetail>>(this, IncompatibilityCreated);
		}

		/// <summary>
		/// Update the model for the created incompatibility data
		/// </summary>
		/// <param name="updatedRecord">CrewCompatibilityDetail</param>
		private async void IncompatibilityCreated(EntityChangedMessage<CrewCompatibilityDetail> updatedRecord)
		{
			// Messages without an entity, or from another navigation context, are ignored.
			if (updatedRecord != null && updatedRecord.Entity != null && NavigationContext != null && Equals(updatedRecord.ContextId, NavigationContext.ID))
			{
				await FetchIncompatibleDetailsForSingleRefresh(updatedRecord.Entity.CrewId, updatedRecord.Entity.CompatibilityId);
			}
		}

		/// <summary>
		/// Fetch the single incompatibility details on created
		/// </summary>
		/// <param name="incompatibilityCrewId">Incompatibility crewId</param>
		/// <param name="incompatibilityId">Incompatibility Id</param>
		private async Task FetchIncompatibleDetailsForSingleRefresh(string incompatibilityCrewId, string incompatibilityId)
		{
			CrewCompatibilityDetail result = null;
			CrewCompatibilityDetailViewModel itemToUpdate = null;
			var index = -1;
			List<CrewCompatibilityDetail> incompatibilityDetailTemp = null;
			AddIsBusy();
			try
			{
				// Requests only the record with the given compatibility ID. If the call is
				// cancelled the list stays null and nothing changes.
				incompatibilityDetailTemp = await VMService.DataService.CrewingDataserviceAPI.GetCompatibilityDetailsByCrewId(
					new GetCompatibilityDetailsByCrewIdRequest
					{
						CrewId = incompatibilityCrewId,
						CompatibilityList = null,
						CompatibilityId = incompatibilityId
					}, GetCurrentCancellationToken());
			}
			catch (OperationCanceledException)
			{
				// refresh cancelled
			}
			finally
			{
				RemoveIsBusy();
			}
			if (incompatibilityDetailTemp != null && incompatibilityDetailTemp.Any())
			{
				result = incompatibilityDetailTemp.First();
			}
			// A match on CompatibilityId decides whether the record is replaced in place or
			// inserted as new.
			if (result != null && this.Any(item => item.CompatibilityId == result.CompatibilityId))
			{
				itemToUpdate = this.First(item => item.CompatibilityId == result.CompatibilityId);
				index = IndexOf(itemToUpdate);
			}
			if (result != null && itemToUpdate != null && index > -1)
			{
				// Replace: a new view model takes the old one's position and becomes selected, and
				// the old view model is cleaned up only after it has been swapped out. For
				// example, a match at index 2 is rebuilt at index 2.
				this[index] = new CrewCompatibilityDetailViewModel(result, NavigationContext, false);
				SelectedItem = this[index];
				itemToUpdate.Cleanup();
			}
			else if (result != null && itemToUpdate == null)
			{
				// Insert: the new record goes to the top, the count grows by the number of records
				// returned, and the top item becomes selected.
				Insert(0, new CrewCompatibilityDetailViewModel(result, NavigationContext, false));
				TotalIncompatibilityCount += incompatibilityDetailTemp.Count;
				SelectedItem = this.FirstOrDefault();
			}
		}
		#endregion

		#region Method

		/// <summary>
		/// Show a Save or Cancel message if is currently a data to add and the save is not yet done.
		/// </summary>
		private void ShowSaveOrCancelMessage()
		{
			VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
		}
		/// <summary>
		/// To check if the button needs to be enabled
		/// </summary>
		/// <returns>Return true or false</returns>
		private bool CanViewIncompatibility()
		{
			return SelectedItem != null;
		}

		/// <summary>
		/// To view the selected incompatibility details
		/// </summary>
		private void ViewIncompatibility()
		{
			// A null context also falls through to the warning branch.
			if (NavigationContext != null && !NavigationContext.IsDirty)
			{
				// Uses the same constructor as Edit but with true as the third argument.
				AddEditIncompatibility = new(SelectedItem, _crewId, true, NavigationContext);
				AddEditIncompatibility.IsExpanded = true;
			}
			else
			{
				ShowSaveOrCancelMessage();
			}
		}

		/// <summary>
		/// Method is to set crew incompatibility details against vessel
		/// </summary>
		private async Task SetCrewIncompatibilityDetailsAsync(CancellationToken token)
		{
			// Without a crew ID nothing is loaded, and the count keeps its previous value.
			if (!string.IsNullOrWhiteSpace(_crewId))
			{
				AddIsBusy();
				try
				{
					_tempCompatibilityList = await VMService.DataService.CrewingDataserviceAPI.GetCompatibilityDetailsByCrewId(
						new GetCompatibilityDetailsByCrewIdRequest { CrewId = _crewId, CompatibilityId = null, CompatibilityList = null }, token);
				}
				catch (OperationCanceledException)
				{
					// refresh cancelled
				}
				finally
				{
					RemoveIsBusy();
				}
				// The count is reset before it is recalculated from the filtered list.
				TotalIncompatibilityCount = 0;
				if (_tempCompatibilityList != null)
				{
					// These two incompatibility types are excluded from this list.
					List<string> CompatibilityTypeIdList = new() { EnumsHelper.GetKeyValue(IncompatibilityType.GenericCrewAppraisal),
					EnumsHelper.GetKeyValue(IncompatibilityType.OSMSForm) };
					// The same filter is applied twice, once to build the view models and once to
					// count them. For example, 5 records of which 2 have excluded types gives 3
					// items and a count of 3.
					this.AddRange(_tempCompatibilityList.Where(x => !CompatibilityTypeIdList.Contains(x.CompatibilityTypeId)).Select(y => new CrewCompatibilityDetailViewModel(y, NavigationContext, false)));
					TotalIncompatibilityCount = _tempCompatibilityList.Where(x => !CompatibilityTypeIdList.Contains(x.CompatibilityTypeId)).Count();
					SelectedItem = this.FirstOrDefault();
				}
			}
		}

		/// <summary>
		/// Method used to cleanup AddEditIncompatibility child model
		/// </summary>
		private void AddEditCleanup()
		{
			if (_addEditIncompatibility != null)
			{
				_addEditIncompatibility.Cleanup();
			}
		}

		/// <summary>
		/// Method to load the context menu
		/// </summary>
		protected override List<MenuItem> InitialiseContextMenu()
		{
			List<MenuItem> contextMenuItems = new();
			// Each entry is added only when its security key grants permission. If no permission
			// is granted, the menu is empty.
			if (VMService.ModuleService.GetSecurityKey("Crew", "E986A3BB-4B6F-4B12-8270-5A7B56BF4F3C").Permission)
			{
				contextMenuItems.Add(new MenuItem { Label = "Edit", Command = EditCommand, Icon = new ResourceIcon("EditGeometry"), EllipseSize = 15 });
			}
			if (VMService.ModuleService.GetSecurityKey("Crew", "C8649FF8-1223-4F57-918E-4152D54124CB").Permission)
			{
				contextMenuItems.Add(new MenuItem { Label = "Delete", Command = DeleteCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 });
			}
			if (VMService.ModuleService.GetSecurityKey("Crew", "CBFE503C-E31F-4E18-9DD9-347A9A0A08D1").Permission)
			{
				contextMenuItems.Add(new MenuItem { Label = "View", Command = ViewIncompatibilityCommand, Icon = new ResourceIcon("ViewGeometry"), EllipseSize = 16 });
			}
			return contextMenuItems;
		}

		/// <summary>
		/// Execute Method to Add
		/// </summary>
		protected override void ExecuteAdd()
		{
			if (NavigationContext != null && !NavigationContext.IsDirty)
			{
				// Any open panel is cleaned up before it is replaced with a new one.
				AddEditCleanup();
				AddEditIncompatibility = new(null, _crewId, false, NavigationContext);
				AddEditIncompatibility.IsExpanded = true;
			}
			else
			{
				ShowSaveOrCancelMessage();
			}
		}

		/// <summary>
		/// Method to check if edit method can be performed
		/// </summary>
		/// <returns>Return true or false</returns>
		protected override bool CanEdit()
		{
			return SelectedItem != null && base.CanEdit();
		}
		/// <summary>
		/// Execute method to edit
		/// </summary>
		/// <param name="item">CrewCompatibilityDetailViewModel</param>
		protected override void ExecuteEdit(CrewCompatibilityDetailViewModel item)
		{
			// The linked-record check comes first, so a linked record is refused even when the
			// context is not dirty.
			if (SelectedItem is { IsLinkedRecocord: true })
			{
				VMService.DialogService.AlertOnUI(MessageType.Warning, "Linked incompatibility record cannot be edited");
			}
			else if (NavigationContext != null && !NavigationContext.IsDirty)
			{
				AddEditCleanup();
				AddEditIncompatibility = new(SelectedItem, _crewId, false, NavigationContext);
				AddEditIncompatibility.IsExpanded = true;
			}
			else
			{
				ShowSaveOrCancelMessage();
			}
		}

		/// <summary>
		/// Execute method to delete the incompatibility
		/// </summary>
		/// <param name="item">CrewCompatibilityDetailViewModel</param>
		protected override async Task ExecuteDelete(CrewCompatibilityDetailViewModel item)
		{
			// The two branches differ only in their prompt text. Deletion runs in the dialog's
			// Closed callback, so this method returns before the user answers, and the ID to
			// delete is read from SelectedItem when the dialog closes.
			if (SelectedItem is { IsLinkedRecocord: true })
			{
				var dialogParameters = new DialogParameters
				{
					Content = "Selected linked incompatibility record will be deleted.\nDo you want to continue?",
					OkButtonContent = "Yes",
					CancelButtonContent = "No",
					Closed = async returnValue =>
					{
						// Only an explicit Yes, which returns true, starts the deletion.
						if (Equals(returnValue, true))
						{
							var deleteIncompatibility = GetDeleteParameters();

							await DeleteIncompatibility(deleteIncompatibility, GetCurrentCancellationToken());
						}
					}
				};
				VMService.DialogService.Confirm(dialogParameters);
			}
			else if (SelectedItem != null)
			{
				var dialogParameters = new DialogParameters
				{
					Content = "Selected incompatibility record will be deleted.\nDo you want to continue?",
					OkButtonContent = "Yes",
					CancelButtonContent = "No",
					Closed = async returnValue =>
					{
						if (Equals(returnValue, true))
						{
							var deleteIncompatibility = GetDeleteParameters();

							await DeleteIncompatibility(deleteIncompatibility, GetCurrentCancellationToken());
						}
					}
				};
				VMService.DialogService.Confirm(dialogParameters);
			}
		}

		/// <summary>
		/// Delete the incompatibility
		/// </summary>
		/// <param name="deleteIncompatibility">List of incompatibilityIds</param>
		/// <param name="token">CancellationToken</param>
		private async Task DeleteIncompatibility(List<string> deleteIncompatibility, CancellationToken token)
		{
			// An empty list, which happens when nothing is selected, does nothing.
			if (deleteIncompatibility != null && deleteIncompatibility.Any())
			{
				bool result = false;
				AddIsBusy();
				try
				{
					result = await VMService.DataService.CrewingDataserviceAPI.DeleteCrewCompatibility(deleteIncompatibility, token);
				}
				catch (OperationCanceledException)
				{
					// deletion cancelled
				}
				finally
				{
					RemoveIsBusy();
				}
				// A cancelled call leaves result false, so the failure alert is shown.
				if (result)
				{
					// Removes the item that matches the first ID in the list, then selects the new
					// first item.
					Remove(this.FirstOrDefault(item => item.CompatibilityId == deleteIncompatibility.FirstOrDefault()));
					VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Incompatibility details deleted successfully.");
					SelectedItem = this.FirstOrDefault();
				}
				else
				{
					VMService.DialogService.AlertOnUI(MessageType.Failure, "Failed to delete incompatibility details.");
				}
			}
		}

		/// <summary>
		/// To get the parameters for deletion
		/// </summary>
		/// <returns>Return the list</returns>
		private List<string> GetDeleteParameters()
		{
			// Holds at most one ID: the compatibility ID of the selected entity.
			List<string> result = new();
			if (SelectedItem != null && SelectedItem.Entity != null)
			{
				result.Add(SelectedItem.Entity.CompatibilityId);
			}
			return result;
		}
		/// <summary>
		/// Method to check if delete method can be performed
		/// </summary>
		/// <returns>Return true or false</returns>
		protected override bool CanDelete()
		{
			return SelectedItem != null && base.CanDelete();
		}

		/// <summary>
		/// Refresh method implementation for the collection
		/// </summary>
		protected override async Task Refresh(CancellationToken token)
		{
			await SetCrewIncompatibilityDetailsAsync(token);
		}

		/// <summary>
		/// To change the RelayCommand CanExecute values
		/// </summary>
		protected override void RaiseCommandChanges()
		{
			// Re-evaluates the View command along with the base commands whenever command states
			// change.
			ViewIncompatibilityCommand.RaiseCanExecuteChanged();
			base.RaiseCommandChanges();
		}

		public override void Cleanup()
		{
			// Unregisters the handler that the constructor registered, then cleans up the child
			// panel. The command reference is dropped, so it would be recreated on its next
			// access.
			Messenger.Default.Unregister<EntityChangedMessage<CrewCompatibilityDetail>>(this, IncompatibilityCreated);
			AddEditCleanup();
			_viewIncompatibilityCommand = null;
			base.Cleanup();
		}
		#endregion
	}

}
