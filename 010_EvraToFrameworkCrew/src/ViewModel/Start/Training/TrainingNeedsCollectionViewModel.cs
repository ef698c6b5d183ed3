/*
 * Lists one crew member's training needs, loaded by CrewId and the filter given at construction.
 * The same instance drives a single add/edit/view dialog view model and the commands that
 * validate, approve or reject the selected need by setting its validation status. It registers
 * with the default Messenger for CrewTrainingNeedMain change messages and reloads when a message
 * from its own navigation context arrives, so Cleanup must run to unregister it. Module security
 * keys gate the context menu entries and editing. Server calls are wrapped in
 * AddIsBusy/RemoveIsBusy, and canceled operations are swallowed.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Crew.ViewModel.Start.Training
{
    public class TrainingNeedsCollectionViewModel : BaseEntityCollection<CrewTrainingNeedDetailViewModel>
    {
        /// <summary>
        /// Invoked at the end of every Refresh, in both the loaded and the cleared branch. Cleanup
        /// sets it to null.
        /// </summary>
        public Action OnRefreshComplete;
        /// <summary>
        /// Passed unchanged to the list query on every refresh.
        /// </summary>
        private CrewTrainingNeedsFilter _fetchActiveRecords;
        /// <summary>
        /// Set by SetProperties and handed to each new add dialog. When it is not null, a delete
        /// also broadcasts an appraisal change.
        /// </summary>
        private BaseScrollItem<CrewWorkingListViewModel> _appraisalData;
        public TrainingNeedsCollectionViewModel(INavigationContext context, string crewId, CrewTrainingNeedsFilter fetchActiveRecords) : base(context)
        {
            CrewId = crewId;
            _fetchActiveRecords = fetchActiveRecords;
            // This registration lasts until Cleanup unregisters it.
            Messenger.Default.Register<EntityChangedMessage<CrewTrainingNeedMain>>(this, EntityUpdated);
        }

        /// <summary>
        /// Unsaved changes in the navigation context block the dialog and show an alert instead.
        /// Any existing dialog is cleaned up first, so at most one exists. Unlike edit and view,
        /// add gives the dialog the appraisal data and expands it at once.
        /// </summary>
        protected override void ExecuteAdd()
        {
            if (!NavigationContext.IsDirty)
            {

                if (AddEditTrainingNeedDialog != null)
                {
                    AddEditTrainingNeedDialog.Cleanup();
                    AddEditTrainingNeedDialog = null;
                }

                AddEditTrainingNeedDialog = new AddEditTrainingNeedsViewModel(string.Empty, CrewId, false, NavigationContext);
                AddEditTrainingNeedDialog.SetProperties(_appraisalData);
                AddEditTrainingNeedDialog.IsExpanded = true;
                AddEditTrainingNeedDialog.RefreshAsync(CrewId);
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        /// <summary>
        /// Requires the edit security key and a selection. It also applies the same rule as reject,
        /// so a need whose ValidationStatusId is 3 cannot be edited.
        /// </summary>
        protected override bool CanEdit()
        {
            return VMService.ModuleService.GetSecurityKey("Crew", "46C52BC2-FFC0-4EE1-833A-F19A6EE22FFD").Permission && SelectedItem != null && CanRejectTrainingNeed();
        }
        /// <summary>
        /// Only a selection is checked here. The Delete menu entry itself is gated by its security
        /// key.
        /// </summary>
        protected override bool CanDelete()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Works on SelectedItem rather than the item argument. The dialog's third argument is
        /// false here, where ViewTrainingNeeds passes true.
        /// </summary>
        protected override void ExecuteEdit(CrewTrainingNeedDetailViewModel item)
        {
            if (!NavigationContext.IsDirty)
            {

                if (AddEditTrainingNeedDialog != null)
                {
                    AddEditTrainingNeedDialog.Cleanup();
                    AddEditTrainingNeedDialog = null;
                }


               
                if (SelectedItem != null)
                {
                    AddEditTrainingNeedDialog = new AddEditTrainingNeedsViewModel(SelectedItem.TrainingNeedId, CrewId, false, NavigationContext);
                    AddEditTrainingNeedDialog.RefreshAsync(CrewId);
                }

                AddEditTrainingNeedDialog.IsExpanded = true;
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        /// <summary>
        /// The previous token is released so this delete gets a fresh one. The full record is
        /// fetched by id, IsCancelled is set to true, and the record is deleted through
        /// CrewTrainingNeedMainViewModel.Delete. If the record is not found, nothing is deleted and
        /// no message is sent.
        /// </summary>
        protected override async Task ExecuteDelete(CrewTrainingNeedDetailViewModel item)
        {
            if (SelectedItem != null)
            {
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                CrewTrainingNeedMain trainingNeedRecordToDelete = null;

                AddIsBusy();

                try
                {
                    trainingNeedRecordToDelete = await VMService.DataService.CrewingDataserviceAPI.GetCrewTrainingNeedDetailById(SelectedItem.TrainingNeedId, token);

                    if (trainingNeedRecordToDelete != null)
                    {
                        trainingNeedRecordToDelete.IsCancelled = true;
                        var recordToDelete = new CrewTrainingNeedMainViewModel(trainingNeedRecordToDelete, NavigationContext);
                        await recordToDelete.Delete();                       

                        if (_appraisalData != null)
                        {
                            // The message carries only the appraisal id, a Deleted change type and
                            // this context's ID, or an empty string when there is no context.
                            var objParameter = new CrewAppraisalPreview();
                            objParameter.AppraisalId = _appraisalData.Entity.AppraisalId;
                            Messenger.Default.Send<EntityChangedMessage<CrewAppraisalPreview>>(new EntityChangedMessage<CrewAppraisalPreview>(objParameter, ChangeTypes.Deleted, NavigationContext != null ? NavigationContext.ID : string.Empty));
                        }
                    }
                }
                catch (System.OperationCanceledException)
                {
                    //  this can be thrown when the cancellation token is canceled
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// A blank CrewId clears the selection and the items.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(CrewId))
            {
                List<CrewTrainingNeedDetail> traingNeedsList = null;

                try
                {
                    // If this call is canceled, the list stays null, nothing is added and the
                    // selection falls to whatever items remain.
                    traingNeedsList = await VMService.DataService.CrewingDataserviceAPI.GetTrainingNeedListByCrewId(CrewId, _fetchActiveRecords, token);
                }
                catch (System.OperationCanceledException)
                {
                    //  this can be thrown when the cancellation token is canceled
                }

                if (traingNeedsList != null && traingNeedsList.Any())
                {
                    AddRange(traingNeedsList.Select(x => new CrewTrainingNeedDetailViewModel(x, NavigationContext)).ToList());
                }

                // Selects the first item, or null when the collection is empty.
                SelectedItem = this.Items.FirstOrDefault();
            }
            else
            {
                SelectedItem = null;
                this.CleanupItems();
            }

            RaiseOnRefreshComplete();
        }

        /// <summary>
        /// Each entry is added only when its security key grants permission. Approve and Reject
        /// check the same key, so they appear or disappear together.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            var menu = new List<MenuItem>(); 

            if (VMService.ModuleService.GetSecurityKey("Crew", "46C52BC2-FFC0-4EE1-833A-F19A6EE22FFD").Permission)
            {
                menu.Add(new MenuItem() { Label = "Edit", Command = EditCommand, Icon = new ResourceIcon("EditGeometry"), EllipseSize = 15 });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "2C6E984C-0A6F-4AC8-BF01-F32A1064ACDE").Permission)
            {
                menu.Add(new MenuItem() { Label = "Delete", Command = DeleteCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "0BE65597-1E3E-442D-8605-116AB997CB7E").Permission)
            {
                menu.Add(new MenuItem() { Label = "View", Command = ViewTrainingNeedsCommand, Icon = new ResourceIcon("ViewGeometry"), EllipseSize = 16 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "CBBDDFE3-9136-44F7-92B4-F092C139BC5D").Permission)
            {
                menu.Add(new MenuItem() { Label = "Validate", Command = ValidateTrainingNeedCommand, Icon = new ResourceIcon("ValidateInCatalogGeometry"), EllipseSize = 16 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "8342BCF9-D163-4027-8814-1EAE93EAFCE1").Permission)
            {
                menu.Add(new MenuItem() { Label = "Approve", Command = AcceptTrainingNeedCommand, Icon = new ResourceIcon("AuthorisedGeometry"), EllipseSize = 16 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "8342BCF9-D163-4027-8814-1EAE93EAFCE1").Permission)
            {
                menu.Add(new MenuItem() { Label = "Reject", Command = RejectTrainingNeedCommand, Icon = new ResourceIcon("MarkAsIgnoredGeometry"), EllipseSize = 16 });
            }

            return menu;
        }

        /// <summary>
        /// Only commands that have already been created are notified. A command created later reads
        /// its CanExecute when first queried.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_viewTrainingNeedsCommand != null) ViewTrainingNeedsCommand.RaiseCanExecuteChanged();
            if (_validateTrainingNeedCommand != null) ValidateTrainingNeedCommand.RaiseCanExecuteChanged();
            if (_acceptTrainingNeedCommand != null) AcceptTrainingNeedCommand.RaiseCanExecuteChanged();
            if (_rejectTrainingNeedCommand != null) RejectTrainingNeedCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Set by the constructor. A blank value makes Refresh clear the list.
        /// </summary>
        public string CrewId { get; set; }

        private RelayCommand _viewTrainingNeedsCommand;
        public RelayCommand ViewTrainingNeedsCommand
        {
            // The commands are created lazily on first access and then reused.
            get { return _viewTrainingNeedsCommand ?? (_viewTrainingNeedsCommand = new RelayCommand(ViewTrainingNeeds, CanViewTrainingNeeds)); }
        }

        private RelayCommand _validateTrainingNeedCommand;
        public RelayCommand ValidateTrainingNeedCommand
        {
            get { return _validateTrainingNeedCommand ?? (_validateTrainingNeedCommand = new RelayCommand(ValidateTrainingNeed, CanValidateTrainingNeed)); }
        }

        private RelayCommand _acceptTrainingNeedCommand;
        public RelayCommand AcceptTrainingNeedCommand
        {
            get { return _acceptTrainingNeedCommand ?? (_acceptTrainingNeedCommand = new RelayCommand(AcceptTrainingNeed, CanAccceptTrainingNeed)); }
        }

        private RelayCommand _rejectTrainingNeedCommand;
        public RelayCommand RejectTrainingNeedCommand
        {
            get { return _rejectTrainingNeedCommand ?? (_rejectTrainingNeedCommand = new RelayCommand(RejectTrainingNeed, CanRejectTrainingNeed)); }
        }



        private AddEditTrainingNeedsViewModel _addEditTrainingNeedDialog;
        public AddEditTrainingNeedsViewModel AddEditTrainingNeedDialog
        {
            get { return _addEditTrainingNeedDialog; }
            set { this.Set(() => AddEditTrainingNeedDialog, ref _addEditTrainingNeedDialog, value); }
        }
        /// <summary>
        /// Messages from other navigation contexts are ignored by comparing ContextId with
        /// NavigationContext.ID. Every matching change reloads the list. Only an Updated change
        /// also collapses the dialog and clears the dirty flag, which lifts the unsaved-changes
        /// guard in add, edit and view.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<CrewTrainingNeedMain> message)
        {
            if (message != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                this.Refresh();

                if (message.ChangeType == ChangeTypes.Updated)
                {
                    if (AddEditTrainingNeedDialog != null)
                    {
                        AddEditTrainingNeedDialog.IsExpanded = false;
                    }

                    NavigationContext.ClearIsDirty();
                }

                

            }
        }

        /// <summary>
        /// Shared by add, edit and view when the navigation context is dirty.
        /// </summary>
        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Info, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        /// <summary>
        /// Storing the data also opens the add dialog straight away, including the dirty-check
        /// alert path.
        /// </summary>
        public void SetProperties(BaseScrollItem<CrewWorkingListViewModel> data)
        {
            _appraisalData = data;
            ExecuteAdd();
        }

        /// <summary>
        /// Requires the view security key and a selection.
        /// </summary>
        private bool CanViewTrainingNeeds()
        {
            return VMService.ModuleService.GetSecurityKey("Crew", "0BE65597-1E3E-442D-8605-116AB997CB7E").Permission && SelectedItem != null;
        }
        /// <summary>
        /// Uses the same dirty guard and dialog replacement as edit but passes true as the third
        /// argument. Unlike add and edit, it does not set IsExpanded.
        /// </summary>
        private void ViewTrainingNeeds()
        {
            if (!NavigationContext.IsDirty)
            {

                if (AddEditTrainingNeedDialog != null)
                {
                    AddEditTrainingNeedDialog.Cleanup();
                    AddEditTrainingNeedDialog = null;
                }

                if (SelectedItem != null)
                {
                    AddEditTrainingNeedDialog = new AddEditTrainingNeedsViewModel(this.SelectedItem.TrainingNeedId, CrewId, true, NavigationContext);
                    AddEditTrainingNeedDialog.RefreshAsync(CrewId);

                }
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        private bool _showTrainingStatusColumn;
        public bool ShowTrainingStatusColumn
        {
            get { return _showTrainingStatusColumn; }
            set { this.Set(() => ShowTrainingStatusColumn, ref _showTrainingStatusColumn, value); }
        }

        /// <summary>
        /// Validation is offered only while the selected need has no validation status (null).
        /// </summary>
        private bool CanValidateTrainingNeed()
        {
            return (SelectedItem != null && SelectedItem.ValidationStatusId == null);
        }
        /// <summary>
        /// First looks up crew document ids linked to the selected need, then sets status 1 in both
        /// branches. The documents are archived only when some were found and the status update
        /// returned true. A failed update archives nothing and does not reload.
        /// </summary>
        private async void ValidateTrainingNeed()
        {
            var existingCrewDocIds = await GetCrewExistingDocumentsList(); 

            if (existingCrewDocIds != null && existingCrewDocIds.Any())
            {
                var result = await UpdateTrainingNeedValidationStatus(1);

                if (result)
                {
                    ArchiveCrewDocuments(existingCrewDocIds);
                    this.Refresh();

                }

            }
            else
            {
                var result = await UpdateTrainingNeedValidationStatus(1);

                if (result)
                {
                    this.Refresh();
                }
            } 
        }

        /// <summary>
        /// Sends the ids with CanUnarchive false and a fixed archive message under the current
        /// cancellation token. The success alert is shown after the try block completes.
        /// </summary>
        private async void ArchiveCrewDocuments(List<string> crewDocIds)
        {
            bool result = false;
            AddIsBusy();

            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.ArchiveCrewDocument(new ArchiveCrewDocumentRequest()
                {
                    CrewDocumentIds = crewDocIds,
                    CanUnarchive = false,
                    ArchiveMessage = "Archived due to validated Training Need"                    
                },
                GetCurrentCancellationToken());
            }
            catch (System.OperationCanceledException)
            {
                //  this will be thrown should the operation be canceled
            }
            finally
            {
                RemoveIsBusy();
            }
            VMService.DialogService.AlertOnUI(MessageType.SuccessAndClose, "Existing documents related to this training need has been archived.");

        }

        /// <summary>
        /// Returns null when nothing is selected or the call is canceled. The caller treats null
        /// and an empty list the same way.
        /// </summary>
        private async Task<List<string>> GetCrewExistingDocumentsList()
        {
            List<string> crwDocIds = null;           
            // The service takes a list, so the single selected id is wrapped in a one-element
            // list.
            var trainingNeedId = SelectedItem == null ? null : new List<string>() { SelectedItem.TrainingNeedId };
            AddIsBusy();

            try
            {
                if (trainingNeedId != null && trainingNeedId.Any())
                {
                    crwDocIds = await VMService.DataService.CrewingDataserviceAPI.GetCrewExistingDocsListByTrainingNeedId(trainingNeedId, GetCurrentCancellationToken());
                }
            }
            catch (System.OperationCanceledException)
            {
                //  this will be thrown should the operation be canceled
            }
            finally
            {
                RemoveIsBusy();
            }

            return crwDocIds;
        }

        /// <summary>
        /// Returns false when nothing is selected, the call is canceled or the service returns
        /// false, and callers reload only on true. For example, Approve passes 2 and is enabled
        /// only while the current status is 1. After a successful call the list reloads, and
        /// Approve disables itself because the status is no longer 1.
        /// </summary>
        private async Task<bool> UpdateTrainingNeedValidationStatus(int statusType)
        {
            bool success = false;           
            var trainingNeedId = SelectedItem == null ? null : new List<string>() { SelectedItem.TrainingNeedId };
            AddIsBusy();

            try
            {
                if (trainingNeedId != null && trainingNeedId.Any())
                {
                    success = await VMService.DataService.CrewingDataserviceAPI.UpdateCrewTrainingNeedValidationStatus(trainingNeedId, statusType, GetCurrentCancellationToken());
                }
            }
            catch (System.OperationCanceledException)
            {
                //  this will be thrown should the operation be canceled
            }
            finally
            {
                RemoveIsBusy();
            }

            return success;
        }

        private bool CanAccceptTrainingNeed()
        {
            // Approval is enabled only for status 1.
            return SelectedItem != null && SelectedItem.ValidationStatusId == 1; //  validated 
        }

        private async void AcceptTrainingNeed()
        {
            var result = await UpdateTrainingNeedValidationStatus(2);

            if (result)
            {
                this.Refresh();
            }
        }

        private bool CanRejectTrainingNeed()
        {
            // Rejection is allowed for any status except 3, including null, 1 and 2. Once a need
            // holds status 3, it can be neither rejected again nor edited.
            return SelectedItem != null && SelectedItem.ValidationStatusId != 3; 
        }

        private async void RejectTrainingNeed()
        {
            // Status 3 is written. On success the list reloads, so the command state follows the
            // new status.
            var result = await UpdateTrainingNeedValidationStatus(3);

            if (result)
            {
                this.Refresh();
            }
        }

        /// <summary>
        /// Runs the callback only when one has been assigned.
        /// </summary>
        private void RaiseOnRefreshComplete()
        {
            if (OnRefreshComplete != null)
            {
                OnRefreshComplete();
            }
        }

        /// <summary>
        /// Unregistering comes first, so no later message reloads a torn-down collection. The
        /// dialog is cleared through its field, so no property change is raised. The callback and
        /// the view command are then set to null before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewTrainingNeedMain>>(this, EntityUpdated);

            if (_addEditTrainingNeedDialog != null)
            {
                _addEditTrainingNeedDialog.Cleanup();
                _addEditTrainingNeedDialog = null;
            }

            OnRefreshComplete = null;
            _viewTrainingNeedsCommand = null;
            base.Cleanup();
        }
    }
}
