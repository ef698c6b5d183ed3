/*
 * Backs the implementation tab of an office management-of-change record. It holds a checklist of
 * items, two attachment collections for manual/drawing and training documents, and the current
 * user. Refresh builds the checklist from the shared entity's saved list in edit mode, or
 * otherwise from lookup attributes fetched asynchronously. It then creates the attachment
 * collections once and points them at the record's ModId and vessel. Ticking a checklist item
 * recomputes IsFullyImplemented, reloads the current user and invokes the owner's PropertyChange
 * callback. The owner calls SetSaveData to copy the checklist back into the shared entity and
 * SaveAllAttachmentsAsync to upload changed documents.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public class OfficeImplementationTabViewModel : TabItemViewModel<OfficeManagementOfChangeParameter>
    {
        #region Properties
        /// <summary>
        /// Callback passed in as the constructor's raisedCommandChanges argument. It is invoked
        /// when a checklist item changes and is attached to both document collections' change
        /// events.
        /// </summary>
        public Action PropertyChange;
        private bool _isFullyImplemented;
        /// <summary>
        /// True only when the checklist holds an item whose MoaId equals the fixed code tested in
        /// OnPropertyChanged and that item is checked. It is recomputed on every property change of
        /// any checklist item.
        /// </summary>
        public bool IsFullyImplemented
        {
            get
            {
                return _isFullyImplemented;
            }
            set
            {
                Set(() => IsFullyImplemented, ref _isFullyImplemented, value);
            }
        }

        private User _userDetails;
        /// <summary>
        /// Set by GetUserInformation. It keeps its previous value when the lookup returns null or
        /// is cancelled.
        /// </summary>
        public User UserDetails
        {
            get
            {
                return _userDetails;
            }
            set
            {
                Set(() => UserDetails, ref _userDetails, value);
            }
        }

        private OfficeMocImplementationDetailViewModel _sharedObject;
        /// <summary>
        /// Shared with the owner. Its Entity supplies the saved checklist in edit mode and receives
        /// the edited checklist in SetSaveData, and its ModId must be non-blank before any upload
        /// happens.
        /// </summary>
        public OfficeMocImplementationDetailViewModel SharedObject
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

        private List<OfficeMocCheckListDetailViewModel> _checkList;
        /// <summary>
        /// Replaced as a whole list, never edited in place, so each rebuild attaches
        /// OnPropertyChanged to the new items.
        /// </summary>
        public List<OfficeMocCheckListDetailViewModel> CheckList
        {
            get
            {
                return _checkList;
            }
            set
            {
                Set(() => CheckList, ref _checkList, value);
            }
        }

        private DocumentDetailCollectionViewModel _manualDrawingDocs;
        public DocumentDetailCollectionViewModel ManualDrawingDocs
        {
            get
            {
                return _manualDrawingDocs;
            }
            set
            {
                Set(() => ManualDrawingDocs, ref _manualDrawingDocs, value);
            }
        }

        private DocumentDetailCollectionViewModel _trainingDocs;
        public DocumentDetailCollectionViewModel TrainingDocs
        {
            get
            {
                return _trainingDocs;
            }
            set
            {
                Set(() => TrainingDocs, ref _trainingDocs, value);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Loads nothing. Refresh must run before the checklist and attachment collections exist.
        /// </summary>
        public OfficeImplementationTabViewModel(INavigationContext context, OfficeMocImplementationDetailViewModel sharedObject, Action raisedCommandChanges) : base(context, "IMPLEMENTATION", true, false)
        {
            SharedObject = sharedObject;
            PropertyChange = raisedCommandChanges;
        }

        /// <summary>
        /// Designer constructor using a design navigation context. Only in design mode does it fill
        /// four sample unchecked items and two empty document collections.
        /// </summary>
        public OfficeImplementationTabViewModel() : base(NavigationContext.DesignContext(), "IMPLEMENTATION", true, false)
        {
            if (IsInDesignMode)
            {
                CheckList = new List<OfficeMocCheckListDetailViewModel>
                {
                    new OfficeMocCheckListDetailViewModel(new OfficeMocCheckListDetail { QuestionText = "Mitigation measures completed", IsChecked = false }, NavigationContext),
                    new OfficeMocCheckListDetailViewModel(new OfficeMocCheckListDetail { QuestionText = "Notification of change completed", IsChecked = false }, NavigationContext),
                    new OfficeMocCheckListDetailViewModel(new OfficeMocCheckListDetail { QuestionText = "Details of change communicated", IsChecked = false }, NavigationContext),
                    new OfficeMocCheckListDetailViewModel(new OfficeMocCheckListDetail { QuestionText = "Change process complete", IsChecked = false }, NavigationContext),
                };
                ManualDrawingDocs = new DocumentDetailCollectionViewModel();
                TrainingDocs = new DocumentDetailCollectionViewModel();
            }
        }

        #endregion

        #region Public Methods

        public override void Refresh(OfficeManagementOfChangeParameter parameter)
        {
            #region built Implementation CheckList
            // The saved checklist is used only in edit mode and only when it is non-empty. A new
            // record, or a saved list with no items, falls through to the lookup fetch, which
            // yields default unchecked items.
            if (parameter.IsInEditMode && SharedObject != null && SharedObject.Entity != null && SharedObject.Entity.ImplementationCheckList != null && SharedObject.Entity.ImplementationCheckList.Any())
            {
                CheckList = SharedObject.Entity.ImplementationCheckList.Select(x => new OfficeMocCheckListDetailViewModel(x, NavigationContext)).ToList();
                CheckList.ForEach(obj => obj.PropertyChanged += OnPropertyChanged);
            }
            else
            {
                // Fire-and-forget, so Refresh returns before the lookup completes. CheckList may
                // still be null or stale while the attachment code below runs.
                _ = this.RefreshAsync();
            }
            #endregion

            #region Attachments
            // Each collection is created once per instance, and later Refresh calls only update
            // its ids. Both collections use the same sub-module, category and EtxId and differ
            // only in the DctId document type.
            if (ManualDrawingDocs == null)
            {
                ManualDrawingDocs = new DocumentDetailCollectionViewModel(NavigationContext, new Common.ModuleNavigation.Common.AttachmentParameters
                {
                    DocumentSubModule = DataServices.Shared.Enumerations.Common.SubModule.MOC_IMPLEMENTATION_ATTACHMENTS,
                    Category = DocumentCategory.DOC_RECEIVED_FROM_VESSEL,
                    DctId = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Common.DocumentCategoryType.MANUAL_DOCUMENT),
                    EtxId = "GLAS00000090"
                });
                // Attaches the delegate value PropertyChange holds right now. Reassigning
                // PropertyChange afterwards does not change what the collection calls.
                ManualDrawingDocs.OnDocumentCollectionChanged += PropertyChange;
            }
            if (TrainingDocs == null)
            {
                TrainingDocs = new DocumentDetailCollectionViewModel(NavigationContext, new Common.ModuleNavigation.Common.AttachmentParameters
                {
                    DocumentSubModule = DataServices.Shared.Enumerations.Common.SubModule.MOC_IMPLEMENTATION_ATTACHMENTS,
                    Category = DocumentCategory.DOC_RECEIVED_FROM_VESSEL,
                    DctId = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Common.DocumentCategoryType.TRAINING_DOCUMENT),
                    EtxId = "GLAS00000090"
                });
                TrainingDocs.OnDocumentCollectionChanged += PropertyChange;
            }

            // Both collections get the record's ModId as SourceId and the same VesselId. A missing
            // vessel or a blank identifier gives a null VesselId.
            if (parameter != null && ManualDrawingDocs?.Parameters != null && TrainingDocs?.Parameters != null)
            {
                ManualDrawingDocs.Parameters.SourceId = TrainingDocs.Parameters.SourceId = parameter.ModId;
                ManualDrawingDocs.Parameters.VesselId = TrainingDocs.Parameters.VesselId = parameter.SelectedVessel != null && !string.IsNullOrWhiteSpace(parameter.SelectedVessel.Identifier) ? parameter.SelectedVessel.Identifier : null;
            }
            #endregion

            // Reloads both collections using the ids set just above.
            ManualDrawingDocs.Refresh();
            TrainingDocs.Refresh();
        }

        /// <summary>
        /// Busy marking is paired through finally. A cancellation is swallowed, so an aborted call
        /// leaves UserDetails unchanged instead of clearing it.
        /// </summary>
        private async Task GetUserInformation(System.Threading.CancellationToken token)
        {
            User userDetails = null;
            AddIsBusy();
            try
            {
                userDetails = await base.VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (userDetails != null)
            {
                UserDetails = userDetails;
            }
        }

        /// <summary>
        /// Swaps the shared cancellation token before starting. The attribute lookup and the user
        /// fetch then run concurrently, and the busy mark stays until both finish.
        /// </summary>
        private async Task RefreshAsync()
        {
            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await Task.WhenAll(GetMocAttributesAsync(token), GetUserInformation(token));
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Requests only the OfficeMocLevel2Items lookup. Each attribute becomes an unchecked item
        /// carrying its MoaId and description as question text. A null or empty result, or a
        /// cancellation, leaves CheckList as it was.
        /// </summary>
        private async Task GetMocAttributesAsync(System.Threading.CancellationToken token)
        {
            List<OfficeMOCAttributeLookup> attributeList = null;
            var lookupCodes = new List<MOCAttributeLookupType> { MOCAttributeLookupType.OfficeMocLevel2Items };
            try
            {
                attributeList = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            { }

            if (attributeList != null && attributeList.Any())
            {
                CheckList = attributeList.Select(obj => new OfficeMocCheckListDetailViewModel(new OfficeMocCheckListDetail
                {
                    MoaId = obj.MoaId,
                    QuestionText = obj.MoaDescription
                }, NavigationContext)).ToList();
                CheckList.ForEach(obj => obj.PropertyChanged += OnPropertyChanged);
            }
        }

        /// <summary>
        /// Runs for any property change on any checklist item. Example: ticking the item with the
        /// fixed MoaId sets IsFullyImplemented to true. Ticking another item leaves it false unless
        /// the coded item is already checked.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs arg)
        {
            IsFullyImplemented = CheckList.Any(x => x.MoaId == "GLAS00000024" && x.IsChecked == true);
            // Swaps the same shared token that RefreshAsync uses, then reloads the user without
            // awaiting.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            _ = GetUserInformation(token);
            RaisePropertyChanged();
        }

        /// <summary>
        /// The null check makes notifying harmless once Cleanup has cleared the callback.
        /// </summary>
        private void RaisePropertyChanged()
        {
            if (PropertyChange != null)
            {
                PropertyChange();
            }
        }

        /// <summary>
        /// Edits made through CheckList reach SharedObject.Entity only through this call, which
        /// replaces the entity's whole checklist. Nothing happens when the shared object, its
        /// entity or the checklist is null.
        /// </summary>
        public void SetSaveData()
        {
            if (SharedObject != null && SharedObject.Entity != null && CheckList != null)
            {
                SharedObject.Entity.ImplementationCheckList = CheckList.Select(x => x.Entity).ToList();
            }
        }

        /// <summary>
        /// Uploads run one after another, manual documents first. Training documents still upload
        /// when the manual upload fails, and each failure raises its own alert. The result is true
        /// only when both report success.
        /// </summary>
        public async Task<bool> SaveAllAttachmentsAsync()
        {
            var isManualDocsUploaded = true;
            var isTrainingDocsUploaded = true;

            isManualDocsUploaded = await UploadManualDrawingDocuments();
            isTrainingDocsUploaded = await UploadTrainingDocuments();
            return isManualDocsUploaded && isTrainingDocsUploaded;
        }

        /// <summary>
        /// Uploads only when some document is dirty or has a blank DatId, and the record has a
        /// ModId and the selected vessel has an identifier. Otherwise nothing is sent and the
        /// result stays true. A cancellation also returns true.
        /// </summary>
        private async Task<bool> UploadManualDrawingDocuments()
        {
            var isSuccess = true;
            AddIsBusy();
            try
            {
                if (ManualDrawingDocs != null && 
                    ManualDrawingDocs.Any(doc => doc.IsDirty || string.IsNullOrWhiteSpace(doc.DatId)) && 
                    SharedObject != null && !string.IsNullOrWhiteSpace(SharedObject.ModId) && 
                    Parameter != null && Parameter.SelectedVessel != null && 
                    !string.IsNullOrWhiteSpace(Parameter.SelectedVessel.Identifier))
                {
                    isSuccess = await ManualDrawingDocs.UploadAttachments(Parameter.SelectedVessel.Identifier, SharedObject.ModId, DocumentCategory.DOC_RECEIVED_FROM_VESSEL, null);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The alert appears only when the upload call itself returned false.
            if (!isSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save Manual Drawing documents.");
            }
            return isSuccess;
        }

        /// <summary>
        /// Same conditions and result rules as UploadManualDrawingDocuments, applied to
        /// TrainingDocs.
        /// </summary>
        private async Task<bool> UploadTrainingDocuments()
        {
            var isSuccess = true;
            AddIsBusy();
            try
            {
                if (TrainingDocs != null &&
                    TrainingDocs.Any(doc => doc.IsDirty || string.IsNullOrWhiteSpace(doc.DatId)) &&
                    SharedObject != null && !string.IsNullOrWhiteSpace(SharedObject.ModId) &&
                    Parameter != null && Parameter.SelectedVessel != null &&
                    !string.IsNullOrWhiteSpace(Parameter.SelectedVessel.Identifier))
                {
                    isSuccess = await TrainingDocs.UploadAttachments(Parameter.SelectedVessel.Identifier, SharedObject.ModId, DocumentCategory.DOC_RECEIVED_FROM_VESSEL, null);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (!isSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save Training documents.");
            }
            return isSuccess;
        }

        /// <summary>
        /// True when either collection has a new or dirty document. A null collection counts as
        /// having none.
        /// </summary>
        public bool CanSaveAttachments()
        {
            return (ManualDrawingDocs != null && ManualDrawingDocs.Any(x => x.IsNew || x.IsDirty)) || (TrainingDocs != null && TrainingDocs.Any(x => x.IsNew || x.IsDirty));
        }

        /// <summary>
        /// Resets dirty tracking on each checklist item and on both document collections. Any
        /// member that is null is skipped.
        /// </summary>
        public void ClearAllIsDirty()
        {
            if (CheckList != null)
            {
                CheckList.ForEach(obj => obj.ClearIsDirty());
            }
            if (ManualDrawingDocs != null)
            {
                ManualDrawingDocs.ClearIsDirty();
            }
            if (TrainingDocs != null)
            {
                TrainingDocs.ClearIsDirty();
            }
        }

        /// <summary>
        /// Releases state in this order: the owner callback, the shared object (after its own
        /// Cleanup), the checklist items (after detaching OnPropertyChanged), the two document
        /// collections, and finally base cleanup. Afterwards the shared object, checklist and
        /// collections are all null.
        /// </summary>
        public override void Cleanup()
        {
            if (PropertyChange != null)
            {
                PropertyChange = null;
            }

            if (SharedObject != null)
            {
                SharedObject.Cleanup();
                SharedObject = null;
            }
            if (CheckList != null)
            {
                CheckList.ForEach(x =>
                {
                    x.PropertyChanged -= OnPropertyChanged;
                    x.Cleanup();
                });
                CheckList.Clear();
                CheckList = null;
            }
            if (ManualDrawingDocs != null)
            {
                ManualDrawingDocs.OnDocumentCollectionChanged -= RaisePropertyChanged;
                ManualDrawingDocs.Cleanup();
                ManualDrawingDocs = null;
            }

            if (TrainingDocs != null)
            {
                TrainingDocs.OnDocumentCollectionChanged -= RaisePropertyChanged;
                TrainingDocs.Cleanup();
                TrainingDocs = null;
            }

            base.Cleanup();
        }
    }
    #endregion
}
