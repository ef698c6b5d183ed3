/*
 * Drives the dialog that records how a change was implemented. RefreshAsync reads the navigation
 * parameter, may retitle the dialog, loads the implementation detail from the vessel service,
 * builds the tabs around that detail and then has the staff tab update its participants. This view
 * model and its tabs all hold the same SharedObject and NavigationContext, so edits and dirty
 * state pass through one object. Saving asks the tabs to prepare their data, validates through the
 * implementation tab and then saves SharedObject. Its SaveExecuted event then drives the
 * attachment upload, dirty clearing, a "ModIdStatusUpdated" message and closing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
	public class ImplementChangeDialogViewModel : BaseNavigationViewModel
	{
		#region Parameter
		/// <summary>
		/// Taken from the navigation parameter and handed to the implementation tab, so that tab
		/// can close the dialog and move to the task tab.
		/// </summary>
		private Action CloseAndNavigateToTaskTab;
		private ManagementOfChangeParameter _parameter;
		private ManagementOfChangeDetailResponseViewModel _mocResponseDetail;
		private ImplementationTabViewModel _implementationTab;
		private StaffDetailsTabViewModel _staffDetailsTab;
		#endregion

		#region Declaration

		private string _parentId;
		/// <summary>
		/// When true, the implementation tab is selected first, an attachment tab is added, and
		/// attachments are saved from that tab instead of the implementation tab.
		/// </summary>
		private bool _isPostponeWorkOrderViaMoc;
		private AttachmentDetailsTabViewModel _attachmentTab;
		#endregion

		#region Format M1.1.10.03
		string _vesselId;
        string _vesselName;

        private TabCollectionViewModel _tabItemCollection;
		public TabCollectionViewModel TabItemCollection
		{
			get
			{
				return _tabItemCollection;
			}

			set
			{
				Set(() => TabItemCollection, ref _tabItemCollection, value);
			}
		}

		private MocImplementationDetailViewModel _sharedObject;

		public MocImplementationDetailViewModel SharedObject
		{
			get
			{
				return _sharedObject;
			}

			set
			{
				Set(() => SharedObject, ref _sharedObject, value);
			}
		}

		#region Commands

		private RelayCommand _saveCommand;
		public RelayCommand SaveCommand
		{
			get
			{
				// Created on first read; CanSave is checked again only when RaiseCommandChanges
				// runs, and every tab is given RaiseCommandChanges as its change callback.
				return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
			}
		}


		#endregion
		#endregion

		public ImplementChangeDialogViewModel() : base("Record Implementation", "Record Implementation", new EvraTo.Framework.Common.Model.Icons.ResourceIcon("ManagementOfChangeGeometry"))
		{
			// Placeholder objects exist only for the designer; at run time SharedObject and the
			// tabs are created in RefreshAsync.
			if (IsInDesignMode)
			{
				SharedObject = new MocImplementationDetailViewModel(new EvraTo.Contracts.Custom.ManagementOfChange.MocImplementationDetail(), NavigationContext);
				TabItemCollection = new TabCollectionViewModel(NavigationContext, new ChangeDetailsTabViewModel(), new StaffDetailsTabViewModel());
			}
        }

		#region Refresh

		/// <summary>
		/// The order matters: SetDialogTitle reads _mocResponseDetail, the load needs
		/// _parameter.ModId, InitialiseTabs passes SharedObject to each tab so the load must finish
		/// first, and UpdateParticipants needs the staff tab to exist.
		/// </summary>
		public async override Task RefreshAsync(object parameter)
		{
			ExtractParameters(parameter);
			SetDialogTitle();
			await GetMocImplementationDetail();
			InitialiseTabs();
			UpdateParticipants();
		}

		/// <summary>
		/// Raise the commands 
		/// </summary>
		public override void RaiseCommandChanges()
		{
			// The command is null until SaveCommand is first read, so there is nothing to raise
			// before then.
			if (_saveCommand != null)
				_saveCommand.RaiseCanExecuteChanged();
			base.RaiseCommandChanges();
		}

		private void ExtractParameters(object parameter)
		{
			// A parameter of any other type leaves every field unset, but later steps read
			// _parameter.ModId, so a ManagementOfChangeParameter is expected. The other fields are
			// filled only when its SharedObject is a response detail view model.
			if (parameter is ManagementOfChangeParameter)
			{
				_parameter = parameter as ManagementOfChangeParameter;

				if (_parameter != null && _parameter.SharedObject != null && _parameter.SharedObject is ManagementOfChangeDetailResponseViewModel)
				{
					_mocResponseDetail = _parameter.SharedObject as ManagementOfChangeDetailResponseViewModel;
					_parentId = _parameter.ParentId;
					_isPostponeWorkOrderViaMoc = _parameter.IsPostponeWorkOrderViaMoc;
					CloseAndNavigateToTaskTab = _parameter.NavigateTaskTabAction;

					if (_parameter.SelectedVessel != null)
                    {
						_vesselId = _parameter.SelectedVessel.Identifier;
						_vesselName = _parameter.SelectedVessel.DisplayText;
					}

				}
			}
		}

        private void SetDialogTitle()
		{
			// Only the AdditionalImplementationRequired status changes the title to "Edit"; any
			// other status keeps the title passed to the base constructor.
			if (_mocResponseDetail != null && _mocResponseDetail.MocStatusEnum == EvraTo.DataServices.Shared.Enumerations.Vessel.MOCStatus.AdditionalImplementationRequired)
				Title = "Edit";
		}

		private async Task GetMocImplementationDetail()
		{
			MocImplementationDetail response = null;
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();
			AddIsBusy();
			try
			{
				response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocImplementationDetail(_parameter.ModId, token);
			}
			catch (OperationCanceledException)
			{
				// ignore as this will be due to cancellation
			}
			finally
			{
				RemoveIsBusy();
			}

			// A cancelled or empty load still produces an empty detail object, so the tabs built
			// afterwards always receive a non-null SharedObject.
			if (response != null)
			{
				// set the object
				SharedObject = new MocImplementationDetailViewModel(response, NavigationContext, false);
			}
			else
			{
				// set the object
				SharedObject = new MocImplementationDetailViewModel(NavigationContext, false);
			}

			if (_sharedObject != null && _parameter != null)
			{
				SharedObject.ModId = _parameter.ModId;
				SharedObject.SetStartMarkDirty();
				// Each refresh creates a new detail object and subscribes here, so the save
				// outcome of that object drives the close flow below.
				SharedObject.SaveExecuted += SharedObject_SaveExecuted;
			}
		}

		private void SharedObject_SaveExecuted(object sender, EvraTo.Framework.Common.Events.EventArgs<bool> eventArgs)
		{
			// After a successful save, a postponed work order takes its attachments from the
			// attachment tab; every other change uses the implementation tab. When that tab has
			// attachments pending, SaveAttachments finishes the save and closes the dialog.
			// Otherwise the dialog closes here, but only on success.
			if (eventArgs.Data && (_isPostponeWorkOrderViaMoc
				? ((_attachmentTab != null) && (_attachmentTab.CanSaveAttachments()))
				: ((_implementationTab != null) && (_implementationTab.CanSaveAttachments()))))
			{
				// The task is not awaited; SaveAttachments itself clears dirty state, sends the
				// message and closes the dialog.
				var x = SaveAttachments();
			}
			else
			{
				if (eventArgs.Data == true)
				{
					ClearAllIsDirty();
					// Sends the change's ModId under the "ModIdStatusUpdated" token so listeners
					// for that token can react to the saved change.
					Messenger.Default.Send<string>(_parameter.ModId, "ModIdStatusUpdated");
					CloseAfterSave();
				}
			}
		}

		/// <summary>
		/// Runs only after a successful save. It clears dirty state on the tabs, on SharedObject,
		/// on this view model and on the NavigationContext, then notifies and closes, as the
		/// no-attachment path does.
		/// </summary>
		private async Task SaveAttachments()
		{
			AddIsBusy();
			if (_isPostponeWorkOrderViaMoc == true)
            {
				await _attachmentTab.SaveAttachmentsAsync();
			}
			else
			await _implementationTab.SaveAllAttachmentsAsync();
			RemoveIsBusy();
			ClearAllIsDirty();
			if (NavigationContext != null)
			{
				NavigationContext.ClearIsDirty();
			}
			Messenger.Default.Send<string>(_parameter.ModId, "ModIdStatusUpdated");
			CloseAfterSave();
		}

		#endregion

		#region Save

		private bool CanSave()
		{
			// Save is enabled only while the shared NavigationContext reports unsaved edits.
			return NavigationContext != null && NavigationContext.IsDirty;
		}

		private void Save()
		{
			SetSave();
			// Not awaited; the dialog closes later from SharedObject_SaveExecuted once the save
			// reports success.
			var x = ValidateAsync();
		}

		private void SetSave()
        {
            // Before validation, each staff and implementation tab moves its edits into save data;
            // null entries and other tab types are skipped.
            if (_tabItemCollection == null || !_tabItemCollection.Any())
                return;

            foreach (var item in _tabItemCollection)
            {
                if (item == null)
                    continue;
                else if (item is StaffDetailsTabViewModel)
                { ((StaffDetailsTabViewModel)item).SetSaveData(); }
                else if (item is ImplementationTabViewModel)
                { ((ImplementationTabViewModel)item).SetSaveData(); }
            }
        }

        private async Task ValidateAsync()
		{
			// The save starts only if SharedObject exists and the implementation tab validates;
			// otherwise the dialog stays open and nothing is sent.
			bool isValidated = (SharedObject != null);
			if (isValidated)
			isValidated = await _implementationTab.ValidateImplementation();
			if (isValidated)
			{
				var x = SaveAsync();
			}
		}

		private async Task SaveAsync()
		{
			AddIsBusy();
			var tab = TabItemCollection.OfType<ImplementationTabViewModel>().FirstOrDefault();
			// The outcome comes back through the SaveExecuted event, not through this call's
			// result.
			await SharedObject.Save();
			RemoveIsBusy();
		}

		#endregion

		#region Initialise


		private void InitialiseTabs()
		{
			// Both tabs share the NavigationContext and SharedObject, and receive
			// RaiseCommandChanges so their edits re-evaluate CanSave.
			_implementationTab = new ImplementationTabViewModel(NavigationContext,
				SharedObject,
				RaiseCommandChanges, null, null)
			{
				IsPostponeWorkOrderViaMoc = _isPostponeWorkOrderViaMoc
			};

			_implementationTab.CloseAndNavigateToTaskTab = CloseAndNavigateToTaskTab;
			_implementationTab.CloseCurrentTab = Close;

			_staffDetailsTab = new StaffDetailsTabViewModel(NavigationContext,
				SharedObject,
				RaiseCommandChanges, _vesselId, CloseAndNavigateToInvolvement, _parameter.ModId);
			_staffDetailsTab.CloseAndNavigateToInvolvement = CloseAndNavigateToInvolvement;
			_staffDetailsTab.ModId = _parameter.ModId;

			// In the postpone flow there are three tabs with implementation selected, and the jobs
			// to reschedule are copied with the vessel id and name and with selection disabled.
			// Otherwise there are two tabs with staff selected.
			if(_isPostponeWorkOrderViaMoc == true)
            {
				_implementationTab.IsSelected = true;
				if (_parameter != null && _parameter.AssociatedJobsToReschedule != null && _parameter.AssociatedJobsToReschedule.Any())
				{
					_implementationTab.AssociatedJobsToReschedule = new SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel>(NavigationContext, _parameter.AssociatedJobsToReschedule.Select(x => new RescheduleViaMocAssociatedJobsResponseViewModel(x, NavigationContext)
					{
						VesselId=_vesselId,
						VesselName = _vesselName,
						IsEnabledForSelection = false
					}));
				}

			    _attachmentTab = new AttachmentDetailsTabViewModel(NavigationContext);

				TabItemCollection = new TabCollectionViewModel(NavigationContext,
					_implementationTab,
					_staffDetailsTab,
					_attachmentTab);
			}
            else
            {
				_staffDetailsTab.IsSelected = true;
				TabItemCollection = new TabCollectionViewModel(NavigationContext,
					_staffDetailsTab,
					_implementationTab);
			}
			// Hands the same navigation parameter to the tab collection so the tabs can read it.
			TabItemCollection.Refresh(_parameter);
		}

		/// <summary>
		/// A blank reference type does nothing. With a parent id, the message token is the parent
		/// id followed directly by "Navigate Involvement", so "P1" gives "P1Navigate Involvement".
		/// Without one, the response detail's callback is used. The dialog closes only when one of
		/// these routes runs.
		/// </summary>
		private void CloseAndNavigateToInvolvement(string referenceType)
		{
			if (!string.IsNullOrWhiteSpace(referenceType))
			{
				if (!string.IsNullOrWhiteSpace(_parentId))
				{
					Messenger.Default.Send(referenceType, _parentId + "Navigate Involvement");
					Close();
				}
				else
				if (_mocResponseDetail != null && _mocResponseDetail.CloseAndNavigateToInvolvement != null)
				{
					_mocResponseDetail.CloseAndNavigateToInvolvement(referenceType);
					Close();
				}
			}
		}

		private void UpdateParticipants()
		{
			if (_staffDetailsTab != null)
				_staffDetailsTab.UpdateParticipants();
		}
		#endregion
		private void ClearAllIsDirty()
		{
			if (TabItemCollection != null)
			{
				foreach (var item in TabItemCollection)
				{
					// The check uses the exact runtime type, so only instances of exactly these
					// two tab classes have their dirty state cleared here.
					if ((item != null) && (item.GetType() == typeof(StaffDetailsTabViewModel)))
					{
                        StaffDetailsTabViewModel staffTabViewModel = item as StaffDetailsTabViewModel;
                        if (staffTabViewModel != null)
                            staffTabViewModel.ClearAllIsDirty();
					}
					if ((item != null) && (item.GetType() == typeof(ImplementationTabViewModel)))
					{
                        ImplementationTabViewModel implementationTabViewModel = item as ImplementationTabViewModel;
                        if (implementationTabViewModel != null)
                            implementationTabViewModel.ClearAllIsDirty();
					}
				}

			}

			if (SharedObject != null)
			{
				SharedObject.ClearIsDirty();
			}

			ClearIsDirty();
		}
		#region Cleanup
		/// <summary>
		/// Cleans up the tab collection, the shared object and both tabs, and drops the parameter
		/// references before base cleanup.
		/// </summary>
		public override void Cleanup()
		{
			if (TabItemCollection != null)
			{
				TabItemCollection.Cleanup();
				TabItemCollection = null;
			}

			if (SharedObject != null)
			{
				SharedObject.Cleanup();
				SharedObject = null;
			}

			if (_implementationTab != null)
			{
				_implementationTab.Cleanup();
				_implementationTab = null;
			}

			if (_staffDetailsTab != null)
			{
				_staffDetailsTab.Cleanup();
				_staffDetailsTab = null;
			}

			_parameter = null;
			_mocResponseDetail = null;
			base.Cleanup();
		}

		#endregion

	}
}
