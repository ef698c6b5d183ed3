/*
 * Drives the approval step of a change. Refresh builds a fresh approval detail, starts loading the
 * approval checklist questions, and sets up the reference and training document collections for
 * this change and vessel. The approve, reject and reopen options write the detail's status, and
 * Validate copies the checklist answers into an approved detail before checking it. After the
 * detail saves, an approved detail that holds documents uploads them first, and only a successful
 * upload goes on to clear the dirty flags, send a status message and hand over to the attachment
 * tab or the success callback. Changes to the detail, the checklist items and the documents
 * surface through PropertyChange.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    /// <summary>
    /// The mandatory "APPROVAL" tab of a vessel change: one approval detail, the approval
    /// checklist and two document collections; for a change that postpones work orders it also
    /// hands the work orders to reschedule and their next due date to the dialog.
    /// </summary>
    public class ApproveTabViewModel : TabItemViewModel<ManagementOfChangeParameter>
    {
        #region Fields

        /// <summary>
        /// Raised for any property change of the approval detail or of a checklist item, and for
        /// any change to either document collection.
        /// </summary>
        public Action PropertyChange;
        /// <summary>
        /// Called once the approval, and any documents, are saved, unless the attachment tab takes
        /// over the save.
        /// </summary>
        public Action SaveSuccessful;
        /// <summary>The attachment tab's save, run after the approval saves when work orders are postponed.</summary>
        public Action AttachmentTabSave;

        /// <summary>
        /// Source of ModId for the approval detail, the document parameters and the status message,
        /// and of the proposed start that seeds NextDueDate.
        /// </summary>
        private readonly ManagementOfChangeDetailViewModel _managementOfChangeDetail;
        private readonly string _vesId;
        private readonly string _componentId;
        private readonly string _workOrderId;
        /// <summary>
        /// Turned into reschedule entries by SetAssociatedJobsSave; a null list here gives a null
        /// list there.
        /// </summary>
        private readonly List<string> _selectedWorkOrderIds;
        private MOCApprovalDetailViewModel _mocApprovalDetail;
        private List<MocCheckListDetailViewModel> _checkList;
        private DocumentDetailCollectionViewModel _manualDrawingsDocs;
        private DocumentDetailCollectionViewModel _trainingDocs;
        private bool _approveStatus;
        private bool _rejectStatus;
        private bool _reopenStatus;
        private DateTime? _nextDueDate;

        #endregion

        #region Properties

        /// <summary>
        /// Decides in Saved whether the attachment tab's save runs in place of SaveSuccessful.
        /// </summary>
        public bool IsPostponeWorkOrderViaMoc { get; set; }

        public MOCApprovalDetailViewModel MOCApprovalDetail
        {
            get { return _mocApprovalDetail; }
            set { Set(() => MOCApprovalDetail, ref _mocApprovalDetail, value); }
        }

        public List<MocCheckListDetailViewModel> CheckList
        {
            get { return _checkList; }
            set { Set(() => CheckList, ref _checkList, value); }
        }

        public DocumentDetailCollectionViewModel ManualDrawingDocs
        {
            get { return _manualDrawingsDocs; }
            set { Set(() => ManualDrawingDocs, ref _manualDrawingsDocs, value); }
        }

        public DocumentDetailCollectionViewModel TrainingDocs
        {
            get { return _trainingDocs; }
            set { Set(() => TrainingDocs, ref _trainingDocs, value); }
        }

        /// <summary>The date the postponed work orders become due, the change's proposed start.</summary>
        public DateTime? NextDueDate
        {
            get { return _nextDueDate; }
            set { Set(() => NextDueDate, ref _nextDueDate, value); }
        }

        /// <summary>
        /// Setting Approve true and then Reject true leaves StatusId at Rejected; setting Reject
        /// back to false still leaves Rejected, because only a true value writes.
        /// </summary>
        public bool ApproveStatus
        {
            get { return _approveStatus; }
            set { if (Set(() => ApproveStatus, ref _approveStatus, value)) SetStatus(value, MOCStatus.Approved); }
        }

        public bool RejectStatus
        {
            get { return _rejectStatus; }
            set { if (Set(() => RejectStatus, ref _rejectStatus, value)) SetStatus(value, MOCStatus.Rejected); }
        }

        public bool ReopenStatus
        {
            get { return _reopenStatus; }
            set { if (Set(() => ReopenStatus, ref _reopenStatus, value)) SetStatus(value, MOCStatus.Reopened); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Design-time constructor: there is no change, vessel or work order, so Refresh gives a
        /// detail with a null ModId.
        /// </summary>
        public ApproveTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "APPROVAL")
        {
        }

        public ApproveTabViewModel(INavigationContext context, ManagementOfChangeDetailViewModel managementOfChangeDetail, string vesName, string vesId,
            string componentId, string systemAreaId, string workOrderId, List<string> selectedWorkOrderIds) : base(context, "APPROVAL")
        {
            _managementOfChangeDetail = managementOfChangeDetail;
            _vesId = vesId;
            _componentId = componentId;
            _workOrderId = workOrderId;
            _selectedWorkOrderIds = selectedWorkOrderIds;
            // Seeded from the change's proposed start; a null change leaves it null.
            NextDueDate = managementOfChangeDetail?.ProposedStartDateTime;
        }

        #endregion

        #region Public Methods

        public override void Refresh(ManagementOfChangeParameter parameter)
        {
            // Each Refresh starts a new detail, so earlier unsaved approval input is not carried
            // over.
            MOCApprovalDetail = new MOCApprovalDetailViewModel(NavigationContext, false);
            MOCApprovalDetail.ModId = _managementOfChangeDetail?.ModId;
            MOCApprovalDetail.SetStartMarkDirty();
            MOCApprovalDetail.PropertyChanged += OnPropertyChanged;
            // Its save result decides, in MOCApprovalDetailSaveExecuted, whether documents upload
            // and the tab is marked saved.
            MOCApprovalDetail.SaveExecuted += MOCApprovalDetailSaveExecuted;
            // Not awaited: the checklist may arrive after Refresh returns, and until then
            // CheckList keeps its previous value.
            _ = SetCheckListAsync();
            InitialiseFileAttachments();
        }

        /// <summary>
        /// For an approved detail the checklist answers go into the approval entity first.
        /// </summary>
        public override bool Validate()
        {
            bool validateFlag = true;
            if (_mocApprovalDetail != null)
            {
                if (_mocApprovalDetail.StatusId == EnumsHelper.GetKeyValue(MOCStatus.Approved) && _checkList != null)
                {
                    // Copied only when approved; a rejected or reopened detail is validated
                    // without the checklist answers.
                    _mocApprovalDetail.ApprovalCheckList = _checkList.Select(obj => obj.Entity).ToList();
                }
                validateFlag &= _mocApprovalDetail.Validate();
            }
            // The non-short-circuit & makes base.Validate run even when the detail fails.
            IsTabValid = base.Validate() & validateFlag;
            return IsTabValid;
        }

        public Task SaveMOCApprovalDetailAsync()
        {
            // With no detail a completed task is returned, so callers can await either way.
            return MOCApprovalDetail != null ? MOCApprovalDetail.Save() : Task.FromResult<object>(null);
        }

        /// <summary>
        /// The reschedule request for the postponed work orders: the vessel, the work order the
        /// change started from, its component and the selected work orders.
        /// </summary>
        public RescheduleWorkOrderViaMocDetail SetAssociatedJobsSave()
        {
            // ReasonForChange comes from the approval reason, so the detail must be filled before
            // this is called.
            return new RescheduleWorkOrderViaMocDetail
            {
                VesselId = _vesId,
                WorkOrderId = _workOrderId,
                ComponentId = _componentId,
                ReasonForChange = MOCApprovalDetail?.Reason,
                AssociatedJobsToReschedule = _selectedWorkOrderIds?.Select(id => new RescheduleViaMocAssociatedJobsResponse { WorkOrderId = id }).ToList()
            };
        }

        /// <summary>
        /// Detaches every handler this tab attached and clears the callbacks, so neither a child
        /// nor a later save can call back into it.
        /// </summary>
        public override void Cleanup()
        {
            if (MOCApprovalDetail != null)
            {
                MOCApprovalDetail.PropertyChanged -= OnPropertyChanged;
                MOCApprovalDetail.SaveExecuted -= MOCApprovalDetailSaveExecuted;
                MOCApprovalDetail.Cleanup();
                MOCApprovalDetail = null;
            }
            if (CheckList != null)
            {
                CheckList.ForEach(obj => { obj.PropertyChanged -= OnPropertyChanged; obj.Cleanup(); });
                CheckList = null;
            }
            if (ManualDrawingDocs != null)
            {
                ManualDrawingDocs.OnDocumentCollectionChanged -= Raise;
                ManualDrawingDocs.Cleanup();
                ManualDrawingDocs = null;
            }
            if (TrainingDocs != null)
            {
                TrainingDocs.OnDocumentCollectionChanged -= Raise;
                TrainingDocs.Cleanup();
                TrainingDocs = null;
            }
            PropertyChange = null;
            SaveSuccessful = null;
            AttachmentTabSave = null;
            base.Cleanup();
        }

        #endregion

        #region Private Methods

        private void SetStatus(bool isSet, MOCStatus status)
        {
            // Only the option that becomes true writes the status.
            if (isSet && MOCApprovalDetail != null)
            {
                MOCApprovalDetail.StatusId = EnumsHelper.GetKeyValue(status);
            }
        }

        /// <summary>
        /// True only for an approved detail with a document in at least one collection. Approved
        /// with one training document and no reference documents gives true; rejected with
        /// documents gives false.
        /// </summary>
        private bool CanSaveAttachments()
        {
            return MOCApprovalDetail != null && MOCApprovalDetail.StatusId == EnumsHelper.GetKeyValue(MOCStatus.Approved) &&
                ((ManualDrawingDocs != null && ManualDrawingDocs.Any()) || (TrainingDocs != null && TrainingDocs.Any()));
        }

        /// <summary>
        /// The collections are created once per tab, but their source and vessel are set again and
        /// both are reloaded on every Refresh.
        /// </summary>
        private void InitialiseFileAttachments()
        {
            if (ManualDrawingDocs == null)
            {
                ManualDrawingDocs = NewDocuments(DocumentCategoryType.MOC_REFERENCE_DOCUMENTS);
            }
            if (TrainingDocs == null)
            {
                TrainingDocs = NewDocuments(DocumentCategoryType.MOC_TRAINING_DOCUMENTS);
            }
            ManualDrawingDocs.Parameters.SourceId = TrainingDocs.Parameters.SourceId = _managementOfChangeDetail?.ModId;
            ManualDrawingDocs.Parameters.VesselId = TrainingDocs.Parameters.VesselId = _vesId;
            ManualDrawingDocs.Refresh();
            TrainingDocs.Refresh();
        }

        /// <summary>
        /// Both collections share the sub-module, the category and EtxId and differ only in the
        /// document category type; each forwards its changes to PropertyChange.
        /// </summary>
        private DocumentDetailCollectionViewModel NewDocuments(DocumentCategoryType type)
        {
            var docs = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
            {
                DocumentSubModule = SubModule.MOC,
                Category = DocumentCategory.MOC,
                DctId = EnumsHelper.GetKeyValue(type),
                EtxId = "GLAS00000090",
            });
            docs.OnDocumentCollectionChanged += Raise;
            return docs;
        }

        private async Task SetCheckListAsync()
        {
            List<MOCAttributeLookup> response = null;
            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCAttributeLookup(new List<MOCAttributeLookupType> { MOCAttributeLookupType.ApprovalChecklist }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled or empty lookup leaves CheckList as it was.
            if (response != null && response.Any())
            {
                // Each lookup row becomes a checklist item holding only its MoaId and question
                // text, and each item's changes feed PropertyChange.
                CheckList = response.Select(obj => new MocCheckListDetailViewModel(new MocCheckListDetail { MoaId = obj.MoaId, QuestionText = obj.MoaDescription }, NavigationContext)).ToList();
                CheckList.ForEach(obj => obj.PropertyChanged += OnPropertyChanged);
            }
        }

        /// <summary>
        /// Runs when the approval detail finishes a save; a false result stops here, so nothing
        /// else is saved or cleared.
        /// </summary>
        private void MOCApprovalDetailSaveExecuted(object sender, EventArgs<bool> arg)
        {
            if (!arg.Data) return;
            if (CanSaveAttachments())
            {
                // Not awaited; SaveAllAttachmentsAsync calls Saved itself on success, so returning
                // here keeps Saved from running twice.
                _ = SaveAllAttachmentsAsync();
                return;
            }
            Saved();
        }

        private async Task SaveAllAttachmentsAsync()
        {
            bool successful = false;
            AddIsBusy();
            try
            {
                // Either collection uploading counts as success.
                successful = await ManualDrawingDocs.UploadAttachments(_vesId, _managementOfChangeDetail?.ModId, DocumentCategory.MOC);
                // The upload sits on the left of ||, so the training documents upload even when
                // the reference ones already succeeded; swapping the operands would skip that
                // upload.
                successful = await TrainingDocs.UploadAttachments(_vesId, _managementOfChangeDetail?.ModId, DocumentCategory.MOC) || successful;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                ClearIsBusy();
            }
            // A cancellation leaves successful false and shows the failure alert; Saved is then
            // not called, so the dirty flags stay set.
            if (successful)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Document(s) saved successfully.");
                Saved();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Document save failure");
            }
        }

        private void Saved()
        {
            CheckList?.ForEach(obj => obj.ClearIsDirty());
            MOCApprovalDetail.ClearIsDirty();
            ClearIsDirty();
            // The change's ModId goes out on the ModIdStatusUpdated token for any listener.
            Messenger.Default.Send(_managementOfChangeDetail?.ModId, "ModIdStatusUpdated");
            // With postponed work orders the attachment tab saves next and its save ends the dialog.
            if (IsPostponeWorkOrderViaMoc && AttachmentTabSave != null)
            {
                AttachmentTabSave();
            }
            else
            {
                SaveSuccessful?.Invoke();
            }
        }

        /// <summary>
        /// Sender and arguments are dropped, so every change becomes the same parameterless
        /// notification.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs arg)
        {
            Raise();
        }

        private void Raise()
        {
            PropertyChange?.Invoke();
        }

        #endregion
    }
}
