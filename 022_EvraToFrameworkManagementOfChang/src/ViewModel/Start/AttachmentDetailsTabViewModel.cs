/*
 * Runs the attachments tab of a change request, which keeps two document collections: manuals and
 * drawings, and training. Refresh creates each collection once, points both at the current change
 * id and vessel, and reloads them. Refresh must therefore run before any save, since only Refresh
 * creates the collections. Save uploads new or modified documents from both collections and
 * reports the result in alerts. It then raises SaveSuccessful and sends the change id to messenger
 * listeners. ValidateAttachments can require at least one attachment when a particular checklist
 * item is ticked.
 */
using GalaSoft.MvvmLight.Messaging;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public class AttachmentDetailsTabViewModel : TabItemViewModel<ManagementOfChangeParameter>
    {
        /// <summary>
        /// Raised whenever either collection reports that its documents changed, so the owner can
        /// re-check its commands.
        /// </summary>
        public System.Action PropertyChange;
        /// <summary>
        /// Invoked at the end of every SaveAttachmentsAsync call, whether or not anything was
        /// uploaded; Cleanup sets it to null.
        /// </summary>
        public System.Action SaveSuccessful;
        private DocumentDetailCollectionViewModel _manualDrawingsDocs;
        public DocumentDetailCollectionViewModel ManualDrawingDocs
        {
            get
            {
                return _manualDrawingsDocs;
            }
            set { Set(() => ManualDrawingDocs, ref _manualDrawingsDocs, value); }
        }

        private DocumentDetailCollectionViewModel _trainingDocs;
        public DocumentDetailCollectionViewModel TrainingDocs
        {
            get
            {
                return _trainingDocs;
            }
            set { Set(() => TrainingDocs, ref _trainingDocs, value); }
        }
        public AttachmentDetailsTabViewModel(INavigationContext context)
        : base(context, "ATTACHMENTS", true, false)
        {
        }

        /// <summary>
        /// The parameter and its SelectedVessel are dereferenced without checks, so both must be
        /// non-null; the collections are reloaded before the base refresh runs.
        /// </summary>
        public override void Refresh(ManagementOfChangeParameter parameter)
        {
            InitialiseFileAttachments(parameter.SelectedVessel.Identifier, parameter.ModId);
            base.Refresh(parameter);
        }

        /// <summary>
        /// Each collection is built only on the first refresh, so the change handler is attached
        /// once. Later refreshes only retarget and reload the existing collections.
        /// </summary>
        private void InitialiseFileAttachments(string vesselId, string modId)
        {
            if (ManualDrawingDocs == null)
            {
                // Both collections share sub-module, category and EtxId and differ only in DctId,
                // which is taken from the document category type.
                ManualDrawingDocs = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    DocumentSubModule = SubModule.VesselManagementChange,
                    Category = DocumentCategory.MocAttachment,
                    DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.ManualsDrawings),
                    EtxId = "GLAS00000090"
                });

                ManualDrawingDocs.OnDocumentCollectionChanged += RaiseCommandChanges;
            }

            if (TrainingDocs == null)
            {
                TrainingDocs = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    DocumentSubModule = SubModule.VesselManagementChange,
                    Category = DocumentCategory.MocAttachment,
                    DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.Training),
                    EtxId = "GLAS00000090"
                });

                TrainingDocs.OnDocumentCollectionChanged += RaiseCommandChanges;
            }

            // The ids are reapplied on every refresh, so a reused collection loads documents for
            // the newly supplied change and vessel.
            if (ManualDrawingDocs != null && ManualDrawingDocs.Parameters != null &&
                TrainingDocs != null && TrainingDocs.Parameters != null)
            {
                ManualDrawingDocs.Parameters.SourceId = TrainingDocs.Parameters.SourceId = modId;
                ManualDrawingDocs.Parameters.VesselId = TrainingDocs.Parameters.VesselId = vesselId;
            }

            ManualDrawingDocs.Refresh();
            TrainingDocs.Refresh();
        }

        private void RaiseCommandChanges()
        {
            PropertyChange?.Invoke();
        }

        /// <summary>
        /// True if either collection holds a document flagged new or dirty. For example, one edited
        /// training document and no manual changes gives true.
        /// </summary>
        public bool CanSaveAttachments()
        {
            return (ManualDrawingDocs != null && ManualDrawingDocs.Any(x => x.IsNew || x.IsDirty)) ||
                (TrainingDocs != null && TrainingDocs.Any(x => x.IsNew || x.IsDirty));

        }

        /// <summary>
        /// Starts the save without awaiting it, for callers that cannot await; the returned task is
        /// discarded.
        /// </summary>
        public void SaveAttachments()
        {
            Task t = SaveAttachmentsAsync();
        }

        /// <summary>
        /// Nothing is uploaded unless there are pending changes and the selected vessel has a
        /// non-blank identifier. The steps after the if block run in every case.
        /// </summary>
        public async Task SaveAttachmentsAsync()
        {
            if (CanSaveAttachments() && Parameter != null && Parameter.SelectedVessel != null &&
                !string.IsNullOrWhiteSpace(Parameter.SelectedVessel.Identifier))
            {
                // Each upload result is tracked separately, so only a collection that uploaded
                // successfully has its documents' dirty flags cleared.
                bool isManualDrawingDocsSuccessful = false, isTrainingDocsSuccessfull = false;

                AddIsBusy();

                try
                {
                    // The uploads run in sequence: manuals first, then training. A cancellation
                    // during the first skips the second and leaves both flags false.
                    isManualDrawingDocsSuccessful = await ManualDrawingDocs.UploadAttachments(Parameter.SelectedVessel.Identifier,Parameter.ModId, DocumentCategory.MocAttachment);
                    isTrainingDocsSuccessfull = await TrainingDocs.UploadAttachments(Parameter.SelectedVessel.Identifier, Parameter.ModId, DocumentCategory.MocAttachment);

                }
                catch (OperationCanceledException) { }
                finally
                {
                    // The busy state is cleared even when an upload is cancelled or throws.
                    ClearIsBusy();
                }
                // A partial success counts as success. If manuals succeed and training fails, only
                // the manual documents are marked clean and the success alerts are shown.
                if (isManualDrawingDocsSuccessful || isTrainingDocsSuccessfull)
                {
                    if (isManualDrawingDocsSuccessful)
                        ManualDrawingDocs.ToList().ForEach(x => x.ClearIsDirty());
                    if (isTrainingDocsSuccessfull)
                        TrainingDocs.ToList().ForEach(x => x.ClearIsDirty());
                    SetSuccessfulMessages();
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Document(s) saved successfully.");
                }
                else
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Document save failure");
            }

            // Reached on every path, including skipped or failed uploads; dirty flags are
            // cleared only when no new or modified document is left unsaved.
            if (SaveSuccessful != null)
            {
                SaveSuccessful();
            }
            if (!CanSaveAttachments())
                ClearIsAllDirty();

            // Sends the change id under the token "ModIdStatusUpdated" after every save attempt,
            // so registered listeners can update its status.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>(Parameter.ModId, "ModIdStatusUpdated");
        }


        /// <summary>
        /// Clears dirty state at three levels: each document, each collection, and the tab itself.
        /// </summary>
        private void ClearIsAllDirty()
        {
            if (ManualDrawingDocs != null)
            {
                ManualDrawingDocs.ToList().ForEach(x => x.ClearIsDirty());
                ManualDrawingDocs.ClearIsDirty();
            }
            if (TrainingDocs != null)
            {
                TrainingDocs.ToList().ForEach(x => x.ClearIsDirty());
                TrainingDocs.ClearIsDirty();
            }
            base.ClearIsDirty();
        }

        /// <summary>
        /// Adds one more alert after a successful save, chosen by Parameter.Status; any other
        /// status adds no message.
        /// </summary>
        private void SetSuccessfulMessages()
        {
            if (Parameter.Status == MOCStatus.Reject)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Management of change rejected");
            }
            else if (Parameter.Status == MOCStatus.Reopen)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Management of change reopened");
            }
            else if (Parameter.Status == MOCStatus.ApprovedCompleted)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "MOC Approved Successfully");
            }
        }

        /// <summary>
        /// Fails and shows an error only when the checklist has a ticked item with MoaId
        /// "GLAS00000199" and no attachment exists. A null checklist passes.
        /// </summary>
        public bool ValidateAttachments(List<MocCheckListDetailViewModel> checkList)
        {
            bool isSuccessful = true;
            if (checkList != null && checkList.Any(x => x.MoaId == "GLAS00000199" && x.IsChecked == true))
            {
                // && binds tighter than ||, so this fails when either collection is null or both
                // are empty. One training document with no manuals passes.
                if (ManualDrawingDocs == null || TrainingDocs == null || !ManualDrawingDocs.Any() && !TrainingDocs.Any())
                {
                    isSuccessful = false;
                    VMService.DialogService.AlertOnUI(MessageType.Error, "At least one attachment is required.");
                }
            }
            return isSuccessful;
        }

        /// <summary>
        /// Cleans up and drops both collections, so a later Refresh builds new ones. SaveSuccessful
        /// subscribers are also released.
        /// </summary>
        public override void Cleanup()
        {
            if (ManualDrawingDocs != null)
            {
                ManualDrawingDocs.Cleanup();
                ManualDrawingDocs = null;
            }

            if (TrainingDocs != null)
            {
                TrainingDocs.Cleanup();
                TrainingDocs = null;
            }

            SaveSuccessful = null;

            base.Cleanup();
        }
    }
}
