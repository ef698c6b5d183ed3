/*
 * Loads the service events of one crew through the crewing data service and keeps the list
 * current. The constructor registers two messenger handlers. A change message whose ContextId
 * equals this navigation context reloads the list, and an event delete also collapses the dialog
 * and clears the dirty flag. Add, edit and view open an AddEditEventsDialogViewModel, but only
 * while the context has no unsaved changes; otherwise an alert is shown. Security keys from the
 * module service gate the context menu entries, editing and viewing. Cleanup unregisters both
 * handlers and disposes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
	public class EventCollectionViewModel : BaseEntityCollection<CrewServiceEventDetailViewModel>
	{
		#region Fields
		/// <summary>
		/// Crew whose events are fetched; if it is null or whitespace, Refresh loads nothing.
		/// </summary>
		private string _crewId;
		#endregion

		#region Properties
		private AddEditEventsDialogViewModel _addEditEventsDialog;
		public AddEditEventsDialogViewModel AddEditEventsDialog
		{
			get { return _addEditEventsDialog; }
			set { Set(() => AddEditEventsDialog, ref _addEditEventsDialog, value); }
		}

		private RelayCommand _viewEventsCommand;
		public RelayCommand ViewEventsCommand
		{
			// Created on first access; Cleanup nulls it, so a later access builds a new command.
			get { return _viewEventsCommand ?? (_viewEventsCommand = new RelayCommand(ViewEvents, CanViewEvents)); }
		}
		#endregion

		#region Constructor

		public EventCollectionViewModel(INavigationContext context,
			string crewId)
			: base(context)
		{
			_crewId = crewId;
			// Both registrations are removed again in Cleanup.
			Messenger.Default.Register<EntityChangedMessage<CrewServiceEventDetail>>(this, EntityUpdated);
			Messenger.Default.Register<EntityChangedMessage<CrewServiceDetailsEntity>>(this, UpdateCrewDetails);
		}

		#endregion

		#region Command Methods

		protected override void ExecuteAdd()
		{
			// Opening a new dialog while the context is dirty would discard pending edits, so the
			// user is asked to save or cancel first.
			if (!NavigationContext.IsDirty)
			{
				AddEditEventsDialog = new AddEditEventsDialogViewModel(NavigationContext,_crewId);
				AddEditEventsDialog.IsExpanded = true;
			}
			else
			{
				ShowSaveOrCancelMessage();
			}
		}

		protected override bool CanEdit()
		{
            // Editing needs the base condition and the same security key that adds the Edit menu
            // item.
            return base.CanEdit() && VMService.ModuleService.GetSecurityKey("Crew", "9B872183-3B7C-46B0-A624-EC3C278862D0").Permission;
        }

        protected override void ExecuteEdit(CrewServiceEventDetailViewModel item)
		{
			ExecuteEventsEdit(item, false);
		}

		private void ExecuteEventsEdit(CrewServiceEventDetailViewModel item, bool isView)
		{
			if (!NavigationContext.IsDirty)
			{
				// The dialog is built from SelectedItem rather than the item argument; isView is
				// true from ViewEvents and false from ExecuteEdit.
				AddEditEventsDialog = new AddEditEventsDialogViewModel(NavigationContext, SelectedItem, _crewId, isView);
				AddEditEventsDialog.IsExpanded = true;
			}
			else
			{
				ShowSaveOrCancelMessage();
			}
		}


		/// <summary>
		/// Only a selection is required here; the security key affects whether the Delete menu item
		/// appears.
		/// </summary>
		protected override bool CanDelete()
		{
			if (SelectedItem!=null)
			{
				return true;
			}

			return false;
		}

		protected override async Task ExecuteDelete(CrewServiceEventDetailViewModel item)
		{
			if (SelectedItem!=null)
			{
				// Deletion is delegated to the selected item, and this method does not remove it
				// from the list.
				await SelectedItem.Delete();
			}
		}
		#endregion

		#region ViewModel Methods
		/// <summary>
		/// Each entry is added only when its key grants permission, so the menu can end up empty.
		/// </summary>
		protected override List<MenuItem> InitialiseContextMenu()
		{
			var menuItems = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Crew", "9B872183-3B7C-46B0-A624-EC3C278862D0").Permission)
                menuItems.Add(new MenuItem
				{
					Label = "Edit",
					Command = EditCommand,
					Icon = new ResourceIcon("EditGeometry"),
					EllipseSize = 15
				});

			if (VMService.ModuleService.GetSecurityKey("Crew", "E80A0609-0F1C-4F6A-84AB-13DA19E4C3A6").Permission)
				menuItems.Add(new MenuItem
				{
					Label = "View",
					Command = ViewEventsCommand,
					Icon = new ResourceIcon("ViewGeometry"),
					EllipseSize = 15
				});

			if (VMService.ModuleService.GetSecurityKey("Crew", "A00A046F-8AE9-456A-BF3C-760E28B66CDD").Permission)
				menuItems.Add(new MenuItem
				{
					Label = "Delete",
					Command = DeleteCommand,
					Icon = new ResourceIcon("DeleteGeometry"),
					EllipseSize = 16
				});

			return menuItems;
		}


		protected override void RaiseCommandChanges()
		{
			// ViewEventsCommand is not among the base commands, so its CanExecute is re-evaluated
			// here before the base ones.
			if (ViewEventsCommand != null)
				ViewEventsCommand.RaiseCanExecuteChanged();

			base.RaiseCommandChanges();
		}


		protected override async Task Refresh(CancellationToken token)
		{
			if (!string.IsNullOrWhiteSpace(_crewId))
			{
				List<CrewServiceEventDetailViewModel> eventList = new List<CrewServiceEventDetailViewModel>();
				List<CrewServiceEventDetail> events = null;
				// Busy is raised before the fetch and lowered after AddRange.
				AddIsBusy();
				try
				{
					events = await VMService.DataService.CrewingDataserviceAPI.GetCrewServiceEventDetail(_crewId, token);

				}
				catch (OperationCanceledException)
				{

				}
				if (events != null && events.Any())
				{
					eventList = events.Select(x => new CrewServiceEventDetailViewModel(x, NavigationContext)).ToList();

					// The first loaded event becomes the selection; for example, with three events
					// the first is selected, which enables Delete and View.
					SelectedItem = eventList.FirstOrDefault();
				}
				AddRange(eventList);

				RemoveIsBusy();
			}
			
		}

		/// <summary>
		/// Any change type from the same context reloads the list.
		/// </summary>
		private void EntityUpdated(EntityChangedMessage<CrewServiceEventDetail> message)
		{
			if (NavigationContext != null && message != null
				&& message.ContextId == NavigationContext.ID)
			{
				Refresh();
			}

			// Only a delete from this navigation context closes this dialog and clears the dirty
			// flag here.
			if (NavigationContext != null && message != null
				&& message.ContextId == NavigationContext.ID
				&& message.ChangeType == ChangeTypes.Delete)
			{
				if (AddEditEventsDialog != null)
					AddEditEventsDialog.IsExpanded = false;
				NavigationContext.ClearIsDirty();
			}
		}

		private void UpdateCrewDetails(EntityChangedMessage<CrewServiceDetailsEntity> message)
		{
			if (message != null && NavigationContext != null && message.ContextId == NavigationContext.ID)
			{
				Refresh();
			}
		}


		private void ShowSaveOrCancelMessage()
		{
			VMService.DialogService.AlertOnUI(MessageType.Information, "The current record has un-saved changes! Please Save or Cancel to proceed.");
		}

		#endregion

		#region View-enabling implementation

		/// <summary>
		/// Viewing needs a selection and the key that shows the View menu item.
		/// </summary>
		private bool CanViewEvents()
		{
			return SelectedItem != null && VMService.ModuleService.GetSecurityKey("Crew", "E80A0609-0F1C-4F6A-84AB-13DA19E4C3A6").Permission;
		}

		private void ViewEvents()
		{
			if (SelectedItem != null)
				ExecuteEventsEdit(SelectedItem, true);
		}

		#endregion

		public override void Cleanup()
		{
			// Unregistering stops further messages from reaching this instance after it is
			// discarded.
			Messenger.Default.Unregister<EntityChangedMessage<CrewServiceEventDetail>>(this, EntityUpdated);
			Messenger.Default.Unregister<EntityChangedMessage<CrewServiceDetailsEntity>>(this, UpdateCrewDetails);
			if (_addEditEventsDialog != null)
			{
				_addEditEventsDialog.Cleanup();
				_addEditEventsDialog = null;

			}

			_viewEventsCommand = null;
			base.Cleanup();
		}
	}
}
