/*
 * Backs a navigation view for adding or rescheduling a crew member's scheduled contacts.
 * RefreshAsync copies the crew id and the selected contract from a parameter dictionary into the
 * editable collection made by Initialise and refreshes it. It then loads the crew header and first
 * availability in parallel under one token. Edits in the collection call RaiseCommandChanges,
 * which re-checks whether Save is enabled. Save sends only dirty entries to the crewing data
 * service; on success it shows an alert, sends two messages and closes the view.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
	public class AddEditScheduledContactViewModel : Common.ViewModel.BaseNavigationViewModel
	{
		private CrewContactsScheduledEditableCollectionViewModel _scheduledContactsList;
		/// <summary>
		/// Set from RefreshAsync; when true, the title changes to the reschedule wording.
		/// </summary>
		private bool _isEditScheduledContract = false;
		private CrewSummaryHeaderWrapper _headerData;
		private CrewAvailabilityNotificationMainViewModel _crewAvailabilityData;

		private RelayCommand _saveCommand;
		private RelayCommand _cancelCommand;

		public CrewContactsScheduledEditableCollectionViewModel ScheduledContactsList
		{
			get { return _scheduledContactsList; }
			set { Set(() => ScheduledContactsList, ref _scheduledContactsList, value); }
		}

		public bool IsEditScheduledContract
		{
			get { return _isEditScheduledContract; }
			set { Set(() => IsEditScheduledContract, ref _isEditScheduledContract, value); }
		}

		public CrewSummaryHeaderWrapper HeaderData
		{
			get { return _headerData; }
			set { Set(() => HeaderData, ref _headerData, value); }
		}

		public CrewAvailabilityNotificationMainViewModel CrewAvailabilityData
		{
			get { return _crewAvailabilityData; }
			set { Set(() => CrewAvailabilityData, ref _crewAvailabilityData, value); }
		}

		public RelayCommand SaveCommand
		{
			get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
		}

		public RelayCommand CancelCommand
		{
			get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
		}

		public AddEditScheduledContactViewModel() : base("Add Scheduled Contact", "Add Scheduled Contact", new ResourceIcon(""))
		{
			// Initialise runs in this constructor only in design mode.
			this.ShowTransparentBackground = true;
			if (this.IsInDesignMode)
			{
				this.Initialise();
			}
		}

		private async void Save()
		{
			// Stays false on cancellation, so no alert or message is sent and the view stays open.
			var isSaveSuccessful = false;
			this.ReleaseCurrentCancelationToken();
			this.AddIsBusy();
			try
			{
				// Only the Entity of each dirty entry is sent; the other three arguments are
				// passed as null.
				isSaveSuccessful = await VMService.DataService.CrewingDataserviceAPI.SaveForCrewContactedDetail(null, this.ScheduledContactsList.Where(x => x.IsDirty).Select(x => x.Entity).ToList(), null, null, this.CreateCurrentCancelationToken());
			}
			catch (OperationCanceledException) { }
			this.RemoveIsBusy();

            if (isSaveSuccessful)
			{
				this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Success! Scheduled contact(s) has been saved.");
				// Tags the message with the parent navigation context's ID, or an empty string
				// when there is no context or no parent.
				Messenger.Default.Send(new EntityCollectionChangedMessage<CrewScheduledContactResponse>(this.ScheduledContactsList.Where(x => x.IsDirty).Select(x => x.Entity), ChangeTypes.Updated, this.NavigationContext != null && this.NavigationContext.ParentNavigationContext != null ? this.NavigationContext.ParentNavigationContext.ID : string.Empty));
				// The same string is both the message and its token, so only listeners registered
				// on that token receive it.
				Messenger.Default.Send("ScheduledContractActionPerformedToken", "ScheduledContractActionPerformedToken");
				this.CloseAfterSave();
			}
        }

		protected bool CanSave()
		{
			// Enabled when at least one entry is dirty; for example, three entries with one edited
			// give true.
			return this.ScheduledContactsList != null && this.ScheduledContactsList.Where(x => x.IsDirty).Any();
		}

		private void Cancel()
		{
			this.Close();
		}

		private async Task GetDetails()
		{
			this.ReleaseCurrentCancelationToken();
			var token = this.CreateCurrentCancelationToken();
			// Both loaders read ScheduledContactsList.CrewId, so they must run after RefreshAsync
			// sets it.
			await Task.WhenAll(GetSummaryHeader(token), GetAvailabilityDetails(token));
		}

		private async Task GetSummaryHeader(CancellationToken token)
		{
			CrewPreview crewMemberData = null;
			// Each loader keeps its own busy count, and finally removes it even if the call
			// throws.
			this.AddIsBusy();
			try
			{
				if (this.ScheduledContactsList != null && !string.IsNullOrWhiteSpace(this.ScheduledContactsList.CrewId))
				{
					crewMemberData = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(this.ScheduledContactsList.CrewId, token);
				}
			}
			catch (OperationCanceledException) { }
			finally
			{
				this.RemoveIsBusy();
			}
			// The wrapper is built even when crewMemberData is null, that is with no crew id or
			// after cancellation.
			this.HeaderData = new CrewSummaryHeaderWrapper(crewMemberData);
		}

		private async Task GetAvailabilityDetails(CancellationToken token)
		{
            this.AddIsBusy();
			CrewAvailabilityNotificationMain availabilityData = null;
			try
			{
				if (this.ScheduledContactsList != null && !string.IsNullOrWhiteSpace(this.ScheduledContactsList.CrewId))
				{
					availabilityData = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewFirstAvailability(this.ScheduledContactsList.CrewId, token);
				}
			}
			catch (OperationCanceledException) { }
			finally
			{
				this.RemoveIsBusy();
			}
            if (availabilityData != null)
            { 
				this.CrewAvailabilityData = new CrewAvailabilityNotificationMainViewModel(availabilityData, this.NavigationContext, false);
			}
            else
            {
				// Clears availability left by an earlier load when nothing is returned.
				this.CrewAvailabilityData = null;
            }
         }

		public override void RaiseCommandChanges()
		{
            if (this.SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (this.CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

		protected override void Initialise()
		{
			// Passing RaiseCommandChanges lets edits in the collection re-check SaveCommand.
			this.ScheduledContactsList = new CrewContactsScheduledEditableCollectionViewModel(this.NavigationContext, this.RaiseCommandChanges, null, null);
		}

		public override async Task RefreshAsync(object parameter)
		{
			// A null or non-dictionary parameter does nothing.
			if (parameter != null && parameter is Dictionary<string, object>)
			{
				var parameterDictionary = parameter as Dictionary<string, object>;

				// All four keys must be present, and the casts must match: a missing key or a
				// value of the wrong type throws.
				this.IsEditScheduledContract = (bool)parameterDictionary["IsEditScheduledContract"];
				if (this.IsEditScheduledContract)
				{
                    this.Title = "Re-Scheduled Contact";
				}
				this.ScheduledContactsList.SelectedScheduledContract = (string)parameterDictionary["SelectedScheduledContract"];
				// The nullable cast accepts a null value for the overdue status.
				this.ScheduledContactsList.SelectedScheduledContractOverDueStatus = (MobilisationScheduledContractOverDueStatus?)parameterDictionary["MobilisationScheduledContractOverDueStatusId"];
				this.ScheduledContactsList.CrewId = (string)parameterDictionary["CrewId"];

				// Load in the complete list
				this.AddIsBusy();
				this.ScheduledContactsList.Refresh();
				this.RemoveIsBusy();

				// Loads the header and availability only after CrewId is set above.
				await this.GetDetails();
			}
		}

		public override bool CanClose()
		{
			// Closing is blocked while the context is busy or when there is no navigation context.
			return this.NavigationContext != null && !this.NavigationContext.IsBusy;
		}

		public override void Cleanup()
		{
			// Each child is cleaned up before its field is cleared.
			if (this._scheduledContactsList != null)
			{
				this._scheduledContactsList.Cleanup();
				this._scheduledContactsList = null;
			}

			if (this._headerData != null)
			{
				this._headerData.Cleanup();
				this._headerData = null;
			}

			if (this._crewAvailabilityData != null)
			{
				this._crewAvailabilityData.Cleanup();
				this._crewAvailabilityData = null;
			}
			
			this._saveCommand = null;
			this._cancelCommand = null;
			base.Cleanup();
		}
	}
}
