/*
 * Backs an approval tab for one change record. It holds the approval detail, a check list of
 * approval questions loaded from a lookup service, and two attachment collections. Refresh
 * rebuilds the detail, starts the check-list load without waiting for it, and points both
 * attachment collections at the current vessel and ModId. Once the detail reports a successful
 * save through SaveExecuted, attachments are uploaded if the record is approved and has documents;
 * then dirty flags are cleared, a status message is broadcast and SaveSuccessful fires. Property
 * changes from the detail, the check-list items and the document collections all reach listeners
 * through the single PropertyChange callback, and Cleanup detaches these handlers.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Windows;
using System.Collections.Generic;
using Telerik.Windows.Controls;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public class OfficeApproveTabViewModel : TabItemViewModel<OfficeManagementOfChangeParameter>
    {

        #region Field and Properties

        #region Event Calls

        /// <summary>
        /// Raised through Raise whenever the detail, any check-list item or either document
        /// collection changes. The owner gets one notification, with no detail of what changed.
        /// </summary>
        public Action PropertyChange;
        /// <summary>
        /// Invoked once the detail is saved and any attachment upload has succeeded. It is not
        /// invoked when the upload fails.
        /// </summary>
        public Action SaveSuccessful;

        #endregion
        private OfficeMOCApprovalDetailViewModel _mocApprovalDetail;
        public OfficeMOCApprovalDetailViewModel MOCApprovalDetail
        {
            get
            {
                return _mocApprovalDetail;
            }
            set
            {
                Set(() => MOCApprovalDetail, ref _mocApprovalDetail, value);
            }
        }
        private List<OfficeMocCheckListDetailViewModel> _checkList;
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
        private DocumentDetailCollectionViewModel _manualDrawingsDocs;
        public DocumentDetailCollectionViewModel ManualDrawingDocs
        {
            get
            {
                return _manualDrawingsDocs;
            }
            set
            {
                Set(() => ManualDrawingDocs, ref _manualDrawingsDocs, value);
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
        /// <summary>
        /// The approve, reject and reopen flags each write a status into the detail when they
        /// become true. Setting a flag back to false leaves StatusId as it was, so the last flag
        /// set to true decides the status.
        /// </summary>
        private bool _approveStatus;
        public bool ApproveStatus
        {
            get
            {
                return _approveStatus;
            }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // value again does not rewrite StatusId.
                if (Set(() => ApproveStatus, ref _approveStatus, value))
                {
                    // Before Refresh creates the detail, the flag is stored but no status is
                    // written.
                    if (_approveStatus && MOCApprovalDetail != null)
                    {
                        MOCApprovalDetail.StatusId = EnumsHelper.GetKeyValue(MOCStatus.APPROVED);
                    }
                }
            }
        }
        private bool _rejectStatus;
        public bool RejectStatus
        {
            get
            {
                return _rejectStatus;
            }
            set
            {
                if (Set(() => RejectStatus, ref _rejectStatus, value))
                {
                    if (_rejectStatus && MOCApprovalDetail != null)
                    {
                        MOCApprovalDetail.StatusId = EnumsHelper.GetKeyValue(MOCStatus.REJECTED);
                    }
                }
            }
        }
        private bool _reopenStatus;
        public bool ReopenStatus
        {
            get
            {
                return _reopenStatus;
            }
            set
            {
                if (Set(() => ReopenStatus, ref _reopenStatus, value))
                {
                    if (_reopenStatus && MOCApprovalDetail != null)
                    {
                        MOCApprovalDetail.StatusId = EnumsHelper.GetKeyValue(MOCStatus.REOPENED);
                    }
                }
            }
        }
        #endregion

        #region Design Time & Initialisers
        /// <summary>
        /// Registers the tab under the "APPROVAL" key and marks it mandatory in the base tab.
        /// </summary>
        public OfficeApproveTabViewModel(INavigationContext context) : base(context, "APPROVAL", isMandatory: true) { }

        /// <summary>
        /// Constructor for design time implementation
        /// </summary>
        public OfficeApproveTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "APPROVAL", isMandatory: true)
        {
            // Sample data is built only in the designer. At run time the properties stay null
            // until Refresh.
            if (IsInDesignMode)
            {
                MOCApprovalDetail = new OfficeMOCApprovalDetailViewModel(NavigationContext);
                CheckList = new List<OfficeMocCheckListDetailViewModel>
                {
                    new OfficeMocCheckListDetailViewModel(new OfficeMocCheckListDetail()
                    {
                        QuestionText = "Are details of change adequately defined?",
                        IsChecked = true,
                        Notes = "Test",
                    },
                    NavigationContext),
                    new OfficeMocCheckListDetailViewModel(new OfficeMocCheckListDetail()
                    {
                        QuestionText = "Are reasons for change adequately defined?",
                        IsChecked = false,
                    },
                    NavigationContext),

                };
                ManualDrawingDocs = new DocumentDetailCollectionViewModel();
                TrainingDocs = new DocumentDetailCollectionViewModel();
            }
        }


        /// <summary>
        /// Order matters: the detail must exist before the check list and attachments are used. The
        /// check-list load is not awaited, so CheckList may still hold the previous list, or null,
        /// until the lookup returns.
        /// </summary>
        public override void Refresh(OfficeManagementOfChangeParameter parameter)
        {
            CreateNewMOCApprovalDetail();
            _ = SetCheckListAsync();
            // SelectedVessel is dereferenced directly here, so a parameter without a selected
            // vessel throws a NullReferenceException.
            InitialiseFileAttachments(parameter.SelectedVessel.Identifier, parameter.ModId);
        }
        /// <summary>
        /// For an approved record, the current check-list entities are copied into the detail
        /// first, so the detail's own validation sees the answers. For any other status the check
        /// list is not attached.
        /// </summary>
        public override bool Validate()
        {
            bool validateFlag = true;
            if (_mocApprovalDetail != null)
            {
                if (_mocApprovalDetail.StatusId == EnumsHelper.GetKeyValue(MOCStatus.APPROVED) && _checkList != null)
                {
                    _mocApprovalDetail.ApprovalCheckList = _checkList.Select(obj => obj.Entity).ToList();
                }
                validateFlag &= _mocApprovalDetail.Validate();
            }
            // The non-short-circuit & makes base.Validate run even when the detail has already
            // failed.
            IsTabValid = base.Validate() & validateFlag;
            return IsTabValid;
        }

        /// <summary>
        /// Attachments need saving only for an approved record with at least one document in either
        /// collection. For example, approved with 0 manual/drawing documents and 2 training
        /// documents gives true; rejected with documents gives false.
        /// </summary>
        private bool CanSaveAttachments()
        {
            return MOCApprovalDetail != null && MOCApprovalDetail.StatusId == EnumsHelper.GetKeyValue(MOCStatus.APPROVED) &&
                ((ManualDrawingDocs != null && ManualDrawingDocs.Any()) || (TrainingDocs != null && TrainingDocs.Any()));
        }

        /// <summary>
        /// Both collections are created once and reused across later refreshes. On every call their
        /// SourceId and VesselId are re-pointed to the current record before they reload.
        /// </summary>
        private void InitialiseFileAttachments(string vesselId, string modId)
        {
            if (ManualDrawingDocs == null)
            {
                ManualDrawingDocs = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    DocumentSubModule = SubModule.MOC,
                    Category = DocumentCategory.MOC,
                    DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.MOC_REFERENCE_DOCUMENTS),
                    EtxId = "GLAS00000090",
                });
                // Adding or removing a document marks the tab as changed for the owner, the same
                // way a property change does.
                ManualDrawingDocs.OnDocumentCollectionChanged += Raise;
            }
            if (TrainingDocs == null)
            {
                TrainingDocs = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    DocumentSubModule = SubModule.MOC,
                    Category = DocumentCategory.MOC,
                    DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.MOC_TRAINING_DOCUMENTS),
                    EtxId = "GLAS00000090",
                });
                TrainingDocs.OnDocumentCollectionChanged += Raise;
            }
            if (ManualDrawingDocs != null && ManualDrawingDocs.Parameters != null && TrainingDocs != null && TrainingDocs.Parameters != null)
            {
                // Both collections share the same record and vessel, and differ only in their
                // document category type.
                ManualDrawingDocs.Parameters.SourceId = TrainingDocs.Parameters.SourceId = modId;
                ManualDrawingDocs.Parameters.VesselId = TrainingDocs.Parameters.VesselId = vesselId;
            }
            ManualDrawingDocs.Refresh();
            TrainingDocs.Refresh();
        }

        /// <summary>
        /// Switching the approval choice wipes the reason and every check-list answer and note.
        /// Answers given for one outcome therefore never carry over to another.
        /// </summary>
        private void OnRadioButtonSelectionChanged()
        {
            if (MOCApprovalDetail != null)
            {
                MOCApprovalDetail.Reason = null;
            }
            if (CheckList != null && CheckList.Any())
            {
                foreach (OfficeMocCheckListDetailViewModel checkList in CheckList)
                {
                    checkList.IsChecked = null;
                    checkList.Notes = null;
                }
            }
        }
        private void CreateNewMOCApprovalDetail()
        {
            // A fresh detail replaces any earlier one on each Refresh. Handlers attached to the
            // previous instance are not removed here.
            MOCApprovalDetail = new OfficeMOCApprovalDetailViewModel(NavigationContext, createNew: false);
            MOCApprovalDetail.ModId = Parameter.ModId;
            // Records the starting state of the new detail for its later dirty tracking.
            MOCApprovalDetail.SetStartMarkDirty();
            MOCApprovalDetail.PropertyChanged += OnPropertyChanged;
            MOCApprovalDetail.SaveExecuted += MOCApprovalDetailSaveExecuted;
        }
        private async Task SetCheckListAsync()
        {
            List<OfficeMOCAttributeLookup> response = null;
            List<MOCAttributeLookupType> lookupCodes = new List<MOCAttributeLookupType> { MOCAttributeLookupType.MOC_CHECK_LIST_APPROVAL };
            AddIsBusy();
            try
            {
                // Releasing the previous token before creating a new one stops an earlier,
                // still-running lookup from a previous Refresh from being used.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Busy is removed in finally, so a cancelled or failed lookup still ends the busy
                // state.
                RemoveIsBusy();
            }
            // A cancelled lookup leaves response null. A null or empty result keeps the existing
            // CheckList unchanged instead of clearing it.
            if (response != null && response.Any())
            {
                CheckList = (from obj in response
                             select new OfficeMocCheckListDetailViewModel(new OfficeMocCheckListDetail()
                             {
                                 MoaId = obj.MoaId,
                                 QuestionText = obj.MoaDescription,
                             },
                             NavigationContext
                             )).ToList();
                // New items get the change handler so that answering a question raises
                // PropertyChange.
                CheckList.ForEach(obj => obj.PropertyChanged += OnPropertyChanged);
            }
        }

        /// <summary>
        /// arg.Data carries the outcome of the detail save, and nothing happens when it is false.
        /// With attachments to save, the dirty clearing, broadcast and SaveSuccessful wait for the
        /// upload result. Without them, they run at once.
        /// </summary>
        private void MOCApprovalDetailSaveExecuted(object sender, EventArgs<bool> arg)
        {
            if (arg.Data && CanSaveAttachments())
            {
                _ = SaveAllAttachmentsAsync(successful =>
                {
                    if (!successful.HasValue)
                    {
                    }
                    else if (successful.Value)
                    {
                        // Reached only when both uploads succeed. A failed upload leaves every
                        // dirty flag set, so the tab still reports unsaved changes.
                        VMService.DialogService.AlertOnUI(MessageType.Info, "Document(s) saved successfully.");
                        ClearIsAllDirty();
                        // Broadcasts the ModId under the "ModIdStatusUpdated" token through the
                        // MVVM Light messenger. Listeners registered for that token can then
                        // reload the record's status.
                        Messenger.Default.Send(Parameter.ModId, "ModIdStatusUpdated");
                        SaveSuccessful?.Invoke();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Document save failure");
                    }
                });
            }
            else if (arg.Data)
            {
                ClearIsAllDirty();
                Messenger.Default.Send(Parameter.ModId, "ModIdStatusUpdated");
                SaveSuccessful?.Invoke();
            }
        }

        /// <summary>
        /// The callback receives null when there is nothing to upload or no vessel identifier is
        /// present, true when both uploads succeed, and false otherwise.
        /// </summary>
        private async Task SaveAllAttachmentsAsync(Action<bool?> onCompleted)
        {
            if (CanSaveAttachments() && Parameter != null && Parameter.SelectedVessel != null && !string.IsNullOrWhiteSpace(Parameter.SelectedVessel.Identifier))
            {
                bool isManualDrawingDocsSuccessful = false;
                bool isTrainingDocsSuccessfull = false;
                AddIsBusy();
                try
                {
                    // The uploads run one after another. If the first throws
                    // OperationCanceledException, the second is skipped.
                    isManualDrawingDocsSuccessful = await ManualDrawingDocs.UploadAttachments(Parameter.SelectedVessel.Identifier, Parameter.ModId, DocumentCategory.MOC);
                    isTrainingDocsSuccessfull = await TrainingDocs.UploadAttachments(Parameter.SelectedVessel.Identifier, Parameter.ModId, DocumentCategory.MOC);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    ClearIsBusy();
                }
                // The combined result is true only when both uploads succeed, so one failed
                // collection reports failure. A cancelled upload
                // leaves its flag false.
                onCompleted?.Invoke(isManualDrawingDocsSuccessful && isTrainingDocsSuccessfull);
            }
            else
            {
                onCompleted?.Invoke(null);
            }
        }
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs arg)
        {
            Raise();
        }
        private void Raise()
        {
            PropertyChange?.Invoke();
        }
        /// <summary>
        /// Returns an already completed task when no detail exists, so callers can always await the
        /// result.
        /// </summary>
        public Task SaveMOCApprovalDetailAsync()
        {
            if (MOCApprovalDetail != null)
            {
                return MOCApprovalDetail.Save();
            }
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// This expects MOCApprovalDetail to be set; CheckList may be null. It is called only from a
        /// successful save path after Refresh.
        /// </summary>
        private void ClearIsAllDirty()
        {
            // The check list may still be loading or may have come back empty, so the
            // null-conditional call tolerates a null list.
            CheckList?.ForEach(obj => obj.ClearIsDirty());
            MOCApprovalDetail.ClearIsDirty();
            if (ManualDrawingDocs != null)
            {
                // Each document item has its dirty flag cleared as well as the collection itself.
                ManualDrawingDocs.ToList().ForEach(x => x.ClearIsDirty());
                ManualDrawingDocs.ClearIsDirty();
            }
            if (TrainingDocs != null)
            {
                TrainingDocs.ToList().ForEach(x => x.ClearIsDirty());
                TrainingDocs.ClearIsDirty();
            }
            ClearIsDirty();
        }

        /// <summary>
        /// Handlers are detached before each child is cleaned up and nulled. After this the
        /// children no longer hold references back to this tab, and the owner's callbacks are
        /// dropped.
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
                CheckList.ForEach(obj => obj.PropertyChanged -= OnPropertyChanged);
                CheckList.ForEach(obj => obj.Cleanup());
                CheckList.Clear();
                CheckList = null;
            }
            if (PropertyChange != null)
            {
                PropertyChange = null;
            }
            if (SaveSuccessful != null)
            {
                SaveSuccessful = null;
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
            // The base cleanup runs last, after all child view models have been released.
            base.Cleanup();
        }

        #endregion
    }
}
