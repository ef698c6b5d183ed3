/*
 * Lets the user pick one of a crew member's active onboard service records and link a policy
 * assignment to it. Refresh reads the policy, crew and parent ids from a dictionary parameter,
 * loads the active service history and fills Items. Selecting a record stores its service id and
 * re-evaluates SaveCommand. Save sends the service and policy ids to the crewing API, then on
 * success notifies listeners under the parent id and closes. Initialise must create Items before
 * Refresh runs, because Refresh calls Items.Cleanup without a null check.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Service;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents {
	public class LinkFutureActiveRecordViewModel : BaseNavigationViewModel {
		#region Fields

		/// <summary>
		/// Save sends the service and policy ids, and the change message after a successful save
		/// carries the crew and parent ids.
		/// </summary>
		private string _serviceId, _policyId, _parentId, _crewId;
		private SpecialisedObservableCollection<CrewServiceHistoryWrapper> _items;
		private CrewServiceHistoryWrapper _selectedServiceRecord;
		private RelayCommand _saveCommand;

		#endregion

		#region Public

		/// <summary>
		/// All available active service records for this crew.
		/// </summary>
		public SpecialisedObservableCollection<CrewServiceHistoryWrapper> Items {
			get {
				return _items;
			}
			set {
				Set(() => Items, ref _items, value);
			}
		}

		/// <summary>
		/// User selected service record.
		/// </summary>
		public CrewServiceHistoryWrapper SelectedServiceRecord {
			get { return _selectedServiceRecord; }
			set {
				// Set returns true only when the value changes, so re-selecting the same record
				// does nothing. A null selection keeps the previous _serviceId, but CanSave then
				// returns false, so that id is not sent.
				if (Set(() => SelectedServiceRecord, ref _selectedServiceRecord, value)) {
					RaiseCommandChanges();
					if (SelectedServiceRecord != null)
					{
						_serviceId = SelectedServiceRecord.Entity.CrewServiceId;
					}
				}
			}
		}

		#endregion
		#region Public commands
		/// <summary>
		/// Save the service history record to the policy
		/// </summary>
		public RelayCommand SaveCommand {
			get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
		}
		#endregion
		#region Constructor(s)

		public LinkFutureActiveRecordViewModel()
			: base("Onboard Service Records", "Onboard Service Records", null) {
			
		}
		#endregion
		#region Public method(s)

		// If no service record is selected, then the save will not occur
		public bool CanSave() {
			return Items != null && Items.Any() && SelectedServiceRecord != null;
		}
		#endregion

		#region Private method(s)

		private async void Save() {
			if (CanSave()) {
				bool isRecordUpdated = false;

				AddIsBusy();
				try {
					// A cancelled request is swallowed and leaves isRecordUpdated false, so
					// cancellation ends in the warning below rather than an exception.
					isRecordUpdated = await VMService.DataService.SSCrewingAPI.SaveServiceIdForPolicyRecord(_serviceId, _policyId, GetCurrentCancellationToken());
				} catch (OperationCanceledException) {
				} finally {
					RemoveIsBusy();
				}

				if (isRecordUpdated) {
					VMService.DialogService.AlertOnUI(MessageType.Success, "Success! The policy has been linked to the next assignment.");
					// Listeners registered for the parent navigation id learn that this crew
					// member's policy assignment changed before the view closes.
					GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<PolicyAssignmentMessenger>(new PolicyAssignmentMessenger(_crewId), ChangeTypes.Modified, _parentId));
					CloseAfterSave();
				} else {
					VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to link policy to next assignment");
				}
			}
		}
		#endregion
		#region Overrides

		public override void RaiseCommandChanges() {
			// Checks the field rather than the property, so raising command state before first use
			// does not create the command.
			if (_saveCommand != null) {
				SaveCommand.RaiseCanExecuteChanged();
			}

			base.RaiseCommandChanges();
		}

		protected override void Initialise() {
			Items = new SpecialisedObservableCollection<CrewServiceHistoryWrapper>();
			base.Initialise();
		}

		protected override async void Refresh(object parameter) {
			if (parameter != null)
			{
				Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;

				if (parameterDictionary != null)
				{
					Items.Cleanup();

					// The dictionary must contain the PolicyAssignmentId, CrewId and ParentId
					// keys, or the indexer throws; a value that is not a string becomes null.
					_policyId = parameterDictionary["PolicyAssignmentId"] as string;
					_crewId = parameterDictionary["CrewId"] as string;
					_parentId = parameterDictionary["ParentId"] as string;
					var token = this.CreateCurrentCancelationToken();
                    var historyRequest = new Contracts.Custom.Crew.CrewServiceHistoryRequest {
                        CrewId = (parameterDictionary["CrewId"] as string),
                        ServiceStatusType = CrewServiceStatusFilter.Active
                    };
                    List<CrewServiceHistory> data = null;
                    AddIsBusy();
					try
					{
						data = await VMService.DataService.CrewingDataserviceAPI.GetCrewServiceHistory(historyRequest, token);
					}
					catch (OperationCanceledException) { }
					finally
					{
						RemoveIsBusy();
					}

					// Null data from a cancelled or empty load leaves Items empty after the
					// earlier Cleanup.
					if (data?.Any() ?? false)
					{
						// Records are sorted newest ServiceStartDate first, then kept only if the
						// wrapper has an entity whose status is Active or Active_Notice_Period.
						// For example, records starting in March and January appear March first,
						// and a record with any other status is dropped.
						Items.AddRange((from x in data.OrderByDescending(x => x.ServiceStartDate) select new CrewServiceHistoryWrapper(x, NavigationContext)).Where(x => x.Entity != null && 
																																										 (x.Entity.ServiceActiveStatusId == Convert.ToInt32(CrewServiceActiveStatus.Active)
																																										  || x.Entity.ServiceActiveStatusId == Convert.ToInt32(CrewServiceActiveStatus.Active_Notice_Period)))
																																									.ToList());
					}
				}
			}

			base.Refresh(parameter);
		}
        public override void Cleanup() {
			if (Items != null) {
				Items.Cleanup();
				Items = null;
			}
			if (SelectedServiceRecord != null) {
				// Clearing through the property raises command changes while _saveCommand is still
				// set, so this runs before the command is dropped.
				SelectedServiceRecord = null;
			}

			_saveCommand = null;

			base.Cleanup();
		}
        #endregion

    }
}
