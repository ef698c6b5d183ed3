/*
 * Holds the port alerts of a marine maintenance start screen as an observable list of detail view
 * models, and drives adding, editing and deleting them. Add and Edit navigate to an add/edit alert
 * screen and pass this collection's ID, and the same ID is the token under which alert view models
 * are received by OnPortAlertUpdated. The _isAddButtonPressed flag is set by Add and cleared by
 * Edit or after use. It decides whether an incoming alert is appended as a copy or written into
 * SelectedAlert. After changes the collection refreshes AlertsCount and calls the ExternalChanges
 * callback, and adding or deleting also marks it dirty. Cleanup unregisters the message handler
 * and drops the callback.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class PortAlertCollectionViewModel : SpecialisedObservableCollection<PortAlertDetailViewModel>
    {
        #region private variables

        /// <summary>
        /// The summary pane starts shown and the checklist hidden. ShowSummary and ShowChecklist
        /// always set both flags together, so exactly one is true after either command runs.
        /// </summary>
        private bool _isSummaryVisible = true;
        /// <summary>
        /// True between an Add command and the next alert message. It tells OnPortAlertUpdated to
        /// append a new alert rather than overwrite the selection.
        /// </summary>
        private bool _isAddButtonPressed = false;
        private PortAlertDetailViewModel _selectedAlert;
        private bool _isChecklistVisible;
        private bool _isConfirmationCheckboxVisible = false;

        private RelayCommand _addCommand;
        private RelayCommand _editCommand;
        private RelayCommand _deleteCommand;
        private RelayCommand _showSummaryCommand;
        private RelayCommand _showChecklistCommand;

        #endregion private variables

        #region public variables

        /// <summary>
        /// Optional callback run after each alert message (twice when an alert is added) and after
        /// a confirmed delete. Cleanup sets it to null.
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// Counts only alerts not flagged deleted, because soft-deleted alerts stay in the list.
        /// For example, three items with one flagged gives 2. The value is computed, so every
        /// change to it must be announced with RaisePropertyChanged.
        /// </summary>
        public int AlertsCount => this.Count(alert => !alert.IsDeleted);

        public PortAlertDetailViewModel SelectedAlert
        {
            get { return _selectedAlert; }
            set
            {
                // Set returns true only when the value really changed, so command states are
                // refreshed only on an actual selection change.
                if (Set(() => SelectedAlert, ref _selectedAlert, value))
                {
                    OnSelectedAlertChanged();
                }
            }
        }

        public bool IsSummaryVisible
        {
            get { return _isSummaryVisible; }
            set { Set(() => IsSummaryVisible, ref _isSummaryVisible, value); }
        }

        public bool IsChecklistVisible
        {
            get { return _isChecklistVisible; }
            set { Set(() => IsChecklistVisible, ref _isChecklistVisible, value); }
        }

        public bool IsConfirmationCheckboxVisible
        {
            get { return _isConfirmationCheckboxVisible; }
            set { Set(() => IsConfirmationCheckboxVisible, ref _isConfirmationCheckboxVisible, value); }
        }

        #endregion public variables

        public RelayCommand AddCommand
        {
            // Commands are created lazily on first access, and RaiseCommandChanges relies on the
            // fields staying null until then.
            get { return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd)); }
        }

        public RelayCommand EditCommand
        {
            get { return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit)); }
        }

        public RelayCommand DeleteCommand
        {
            get { return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete)); }
        }

        public RelayCommand ShowSummaryCommand
        {
            get { return _showSummaryCommand ?? (_showSummaryCommand = new RelayCommand(ShowSummary)); }
        }

        public RelayCommand ShowChecklistCommand
        {
            get { return _showChecklistCommand ?? (_showChecklistCommand = new RelayCommand(ShowChecklist)); }
        }

        public PortAlertCollectionViewModel(INavigationContext context) : base(context)
        {
            // Receives alert view models sent with this collection's ID as token. It must be
            // matched by the Unregister in Cleanup.
            Messenger.Default.Register<PortAlertDetailViewModel>(this, ID, OnPortAlertUpdated);
        }

        private void ShowChecklist()
        {
            IsSummaryVisible = false;
            IsChecklistVisible = true;
        }

        private void ShowSummary()
        {
            IsSummaryVisible = true;
            IsChecklistVisible = false;
        }

        private void SelectDefaultAlert()
        {
            // Picks the first alert not flagged deleted, or null when there is none. For example,
            // items [deleted A, B, C] select B.
            SelectedAlert = this?.Items?.Any(item => !item.IsDeleted) == true ? this.FirstOrDefault(item => !item.IsDeleted) : null;
        }

        public void AddAlerts(List<PortAlertDetail> alerts)
        {
            // Null or empty input changes nothing, and the current selection and count stay as
            // they were.
            if (alerts != null && alerts.Any())
            {
                AddRange(alerts.Select(alert => new PortAlertDetailViewModel(alert, NavigationContext)));
                // After every non-empty load the selection is reset to the first live alert; any
                // earlier selection is not kept.
                SelectDefaultAlert();

                RaisePropertyChanged(() => AlertsCount);
            }
        }

        public async System.Threading.Tasks.Task UploadAttachments()
        {
            // The busy state is raised before any check, even when there is nothing to upload.
            AddIsBusy();

            if (this.Any(alert => !alert.IsDeleted))
            {
                // Once any live alert exists, every item is awaited in turn, including those
                // flagged deleted. Uploads run one after another, not in parallel.
                foreach (var alert in this.Items)
                {
                    await alert.UploadAttachments();
                }
            }
        }

        private void OnSelectedAlertChanged()
        {
            // Any selection change, including one to null, re-evaluates whether Add, Edit and
            // Delete can run.
            RaiseCommandChanges();
        }

        private void RaiseExternalChanges()
        {
            ExternalChanges?.Invoke();
        }

        private void OnPortAlertUpdated(PortAlertDetailViewModel alert)
        {
            // In add mode a fresh PortAlertDetail is built from the received values, so the new
            // entry is a separate object from the one received. Its attachments are copied into a
            // new collection by CopyAttachments.
            if (_isAddButtonPressed && alert != null)
            {
                var newAlert = new PortAlertDetailViewModel(new PortAlertDetail
                {
                    AcknowledgeDate = alert.AcknowledgeDate,
                    AcknowledgeUserId = alert.AcknowledgeUserId,
                    AcknowledgeUserName = alert.AcknowledgeUserName,
                    AcknowledgeUserRank = alert.AcknowledgeUserRank,
                    Description = alert.Description,
                    IsAcknowledged = alert.IsAcknowledged,
                    IsActive = alert.IsActive,
                    IsDeleted = alert.IsDeleted,
                    PatId = alert.PatId,
                    PrtId = alert.PrtId,
                    RowIdentifier = alert.RowIdentifier,
                    Title = alert.Title,
                    PatIsHighAlert = alert.PatIsHighAlert
                }, NavigationContext)
                {
                    Attachments = CopyAttachments(alert.Attachments, alert.PatId)
                };

                // The flag is cleared before Add, so any later message is treated as an edit of
                // the selection.
                _isAddButtonPressed = false;
                Add(newAlert);
                AddIsDirty();
                RaiseExternalChanges();
                // Finds the instance just added and selects it, which also refreshes command
                // states through the SelectedAlert setter.
                SelectedAlert = this.FirstOrDefault(savedAlert => savedAlert == newAlert);
            }
            else if (SelectedAlert != null && alert != null)
            {
                // In edit mode the received values are written field by field into SelectedAlert,
                // so the same list item is updated in place. Nothing is copied when there is no
                // selection.
                SelectedAlert.AcknowledgeDate = alert.AcknowledgeDate;
                SelectedAlert.AcknowledgeUserId = alert.AcknowledgeUserId;
                SelectedAlert.AcknowledgeUserName = alert.AcknowledgeUserName;
                SelectedAlert.AcknowledgeUserRank = alert.AcknowledgeUserRank;
                SelectedAlert.Description = alert.Description;
                SelectedAlert.IsAcknowledged = alert.IsAcknowledged;
                SelectedAlert.IsActive = alert.IsActive;
                SelectedAlert.IsDeleted = alert.IsDeleted;
                SelectedAlert.PatId = alert.PatId;
                SelectedAlert.PrtId = alert.PrtId;
                SelectedAlert.RowIdentifier = alert.RowIdentifier;
                SelectedAlert.Title = alert.Title;
                SelectedAlert.PatIsHighAlert = alert.PatIsHighAlert;

                // Attachments are rebuilt inside SelectedAlert's own collection object rather than
                // by replacing that collection.
                GetAttachments(alert.Attachments);
            }

            // These three calls run for every message, including one that matches neither branch,
            // such as a null alert.
            UpdateAttachmentsCount();
            RaisePropertyChanged(() => AlertsCount);
            RaiseExternalChanges();
        }

        /// <summary>
        /// Rebuilds SelectedAlert's attachment list from the received collection. Nothing happens
        /// if the selection, its attachment list or the input is null.
        /// </summary>
        private void GetAttachments(DocumentDetailCollectionViewModel attachments)
        {
            if (SelectedAlert != null && SelectedAlert.Attachments != null && attachments != null)
            {
                // The list is emptied first, so the result holds one view model per distinct
                // UniqueIdentifier in the input. For example, inputs with identifiers X, Y, X give
                // two entries, and X carries the values of the second X.
                SelectedAlert.Attachments.Clear();
                foreach (DocumentDetailViewModel newAttachment in attachments)
                {
                    if (SelectedAlert.Attachments.Any(attachment => attachment.UniqueIdentifier == newAttachment.UniqueIdentifier))
                    {
                        var existingAttachment = SelectedAlert.Attachments.FirstOrDefault(a => a.UniqueIdentifier == newAttachment.UniqueIdentifier);
                        existingAttachment.CanRequestDocument = newAttachment.CanRequestDocument;
                        existingAttachment.CategoryName = newAttachment.CategoryName;
                        existingAttachment.CloudDocumentStatus = newAttachment.CloudDocumentStatus;
                        existingAttachment.CloudFileName = newAttachment.CloudFileName;
                        existingAttachment.CreatedOn = newAttachment.CreatedOn;
                        existingAttachment.DatId = newAttachment.DatId;
                        existingAttachment.DctId = newAttachment.DctId;
                        existingAttachment.Description = newAttachment.Description;
                        existingAttachment.DocumentType = newAttachment.DocumentType;
                        existingAttachment.EttId = newAttachment.EttId;
                        existingAttachment.FilePath = newAttachment.FilePath;
                        existingAttachment.IsDeleted = newAttachment.IsDeleted;
                        existingAttachment.IsNewDocument = newAttachment.IsNewDocument;
                        existingAttachment.Originator = newAttachment.Originator;
                        existingAttachment.ReplicateToVessel = newAttachment.ReplicateToVessel;
                        existingAttachment.RequiredToSync = newAttachment.RequiredToSync;
                        existingAttachment.SourceId = newAttachment.SourceId;
                        existingAttachment.SsmId = newAttachment.SsmId;
                        existingAttachment.ThbId = newAttachment.ThbId;
                        existingAttachment.Title = newAttachment.Title;
                        existingAttachment.UniqueIdentifier = newAttachment.UniqueIdentifier;
                        existingAttachment.VesId = newAttachment.VesId;
                        existingAttachment.WebAddress = newAttachment.WebAddress;
                        existingAttachment.Group = newAttachment.Group;
                        existingAttachment.Index = newAttachment.Index;
                        existingAttachment.IsCategoryMandatory = newAttachment.IsCategoryMandatory;
                        existingAttachment.IsDocumentUploaded = newAttachment.IsDocumentUploaded;
                        existingAttachment.IsOpen = newAttachment.IsOpen;
                        existingAttachment.IsReplicateToVesssel = newAttachment.IsReplicateToVesssel;
                        existingAttachment.SelectedCategory = newAttachment.SelectedCategory;
                        existingAttachment.UploadState = newAttachment.UploadState;
                    }
                    else
                    {
                        // An identifier not yet in the list gets a new DocumentDetail entity and
                        // view model built from the incoming values. The view model uses the
                        // incoming collection's Parameters and this collection's ID.
                        var documentDetail = new DocumentDetail
                        {
                            CanRequestDocument = newAttachment.CanRequestDocument,
                            CategoryName = newAttachment.CategoryName,
                            CloudDocumentStatus = newAttachment.CloudDocumentStatus,
                            CloudFileName = newAttachment.CloudFileName,
                            CreatedOn = newAttachment.CreatedOn,
                            DatId = newAttachment.DatId,
                            DctId = newAttachment.DctId,
                            Description = newAttachment.Description,
                            DocumentType = newAttachment.DocumentType,
                            EttId = newAttachment.EttId,
                            FilePath = newAttachment.FilePath,
                            IsDeleted = newAttachment.IsDeleted,
                            IsNewDocument = newAttachment.IsNewDocument,
                            Originator = newAttachment.Originator,
                            ReplicateToVessel = newAttachment.ReplicateToVessel,
                            RequiredToSync = newAttachment.RequiredToSync,
                            SourceId = newAttachment.SourceId,
                            SsmId = newAttachment.SsmId,
                            ThbId = newAttachment.ThbId,
                            Title = newAttachment.Title,
                            UniqueIdentifier = newAttachment.UniqueIdentifier,
                            VesId = newAttachment.VesId,
                            WebAddress = newAttachment.WebAddress
                        };
                        var documentDetailViewModel = new DocumentDetailViewModel(NavigationContext,
                             attachments.Parameters, newAttachment.FilePath, ID, true)
                        {
                            Entity = documentDetail,
                            Group = newAttachment.Group,
                            Index = newAttachment.Index,
                            IsCategoryMandatory = newAttachment.IsCategoryMandatory,
                            IsDocumentUploaded = newAttachment.IsDocumentUploaded,
                            IsOpen = newAttachment.IsOpen,
                            IsReplicateToVesssel = newAttachment.IsReplicateToVesssel,
                            SelectedCategory = newAttachment.SelectedCategory,
                            UploadState = newAttachment.UploadState
                        };
                        // The identifier is also set on the view model after construction, so
                        // later inputs with the same identifier match this entry in the check
                        // above.
                        documentDetailViewModel.UniqueIdentifier = newAttachment.UniqueIdentifier;
                        SelectedAlert.Attachments.Add(documentDetailViewModel);
                    }
                }
            }
        }

        private void UpdateAttachmentsCount()
        {
            if (SelectedAlert != null && SelectedAlert.Attachments != null)
            {
                // AttachmentCount counts only attachments not flagged deleted, and an empty list
                // yields 0.
                SelectedAlert.Attachments.AttachmentCount = SelectedAlert.Attachments.Any() ? SelectedAlert.Attachments.Count(x => !x.IsDeleted) : 0;
            }
        }

        /// <summary>
        /// Copies an attachment collection for a newly added alert, item by item, into new entities
        /// and view models. Null input returns null, and empty input returns an empty collection
        /// with fresh parameters for patId.
        /// </summary>
        private DocumentDetailCollectionViewModel CopyAttachments(DocumentDetailCollectionViewModel attachments, string patId)
        {
            DocumentDetailCollectionViewModel copiedAttachments = null;
            if (attachments != null)
            {
                if (attachments.Any())
                {
                    // The new collection gets parameters built for the alert's PatId. Each copied
                    // item below is constructed with the source collection's Parameters instead.
                    copiedAttachments = new DocumentDetailCollectionViewModel(NavigationContext, GetAttachmentParameters(patId));

                    foreach (var attachment in attachments)
                    {
                        var documentDetail = new DocumentDetail
                        {
                            CanRequestDocument = attachment.CanRequestDocument,
                            CategoryName = attachment.CategoryName,
                            CloudDocumentStatus = attachment.CloudDocumentStatus,
                            CloudFileName = attachment.CloudFileName,
                            CreatedOn = attachment.CreatedOn,
                            DatId = attachment.DatId,
                            DctId = attachment.DctId,
                            Description = attachment.Description,
                            DocumentType = attachment.DocumentType,
                            EttId = attachment.EttId,
                            FilePath = attachment.FilePath,
                            IsDeleted = attachment.IsDeleted,
                            IsNewDocument = attachment.IsNewDocument,
                            Originator = attachment.Originator,
                            ReplicateToVessel = attachment.ReplicateToVessel,
                            RequiredToSync = attachment.RequiredToSync,
                            SourceId = attachment.SourceId,
                            SsmId = attachment.SsmId,
                            ThbId = attachment.ThbId,
                            Title = attachment.Title,
                            UniqueIdentifier = attachment.UniqueIdentifier,
                            VesId = attachment.VesId,
                            WebAddress = attachment.WebAddress,
                        };
                        var documentDetailViewModel = new DocumentDetailViewModel(NavigationContext,
                             attachments.Parameters, attachment.FilePath, ID, false)
                        {
                            Entity = documentDetail,
                            Group = attachment.Group,
                            Index = attachment.Index,
                            IsCategoryMandatory = attachment.IsCategoryMandatory,
                            IsDocumentUploaded = attachment.IsDocumentUploaded,
                            IsOpen = attachment.IsOpen,
                            IsReplicateToVesssel = attachment.IsReplicateToVesssel,
                            SelectedCategory = attachment.SelectedCategory,
                            UploadState = attachment.UploadState
                        };

                        copiedAttachments.Add(documentDetailViewModel);
                    }
                }
                else
                {
                    copiedAttachments = new DocumentDetailCollectionViewModel(NavigationContext, GetAttachmentParameters(patId));
                }

                // Category data is always carried over from the source. Selected parameter
                // settings overwrite the defaults from GetAttachmentParameters, but only when both
                // parameter objects exist.
                copiedAttachments.CloudEntityExtensionDetails = attachments.CloudEntityExtensionDetails;
                copiedAttachments.DocumentCategoryTypes = attachments.DocumentCategoryTypes;

                if (copiedAttachments.Parameters != null && attachments.Parameters != null)
                {
                    copiedAttachments.Parameters.CloudEntityExtensionDetails = attachments.Parameters.CloudEntityExtensionDetails;
                    copiedAttachments.Parameters.FileFilter = attachments.Parameters.FileFilter;
                    copiedAttachments.Parameters.MaxUploadFileCount = attachments.Parameters.MaxUploadFileCount;
                    copiedAttachments.Parameters.MaxAttachmentSizeInKb = attachments.Parameters.MaxAttachmentSizeInKb;
                    copiedAttachments.Parameters.TransferToOfficeStatus = attachments.Parameters.TransferToOfficeStatus;
                }
            }

            return copiedAttachments;
        }

        private AttachmentParameters GetAttachmentParameters(string patId)
        {
            // Returns a new parameters object on each call, scoped to the port alert submodule and
            // category, with the given PatId as SourceId and not marked as a final save.
            return new AttachmentParameters
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.PortAlert,
                Category = DocumentCategory.PortAlert,
                DctId = DocumentCategoryType.Vessel.GetKeyValue(),
                SourceId = patId,
                EtxId = "GLAS00000135"
            };
        }

        /// <summary>
        /// Refreshes only commands that already exist, because touching the getters here would
        /// create them.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_addCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }

            if (_editCommand != null)
            {
                EditCommand.RaiseCanExecuteChanged();
            }

            if (_deleteCommand != null)
            {
                DeleteCommand.RaiseCanExecuteChanged();
            }
        }

        #region command actions

        /// <summary>
        /// Delete is allowed only when an alert is selected and the module security key grants
        /// permission.
        /// </summary>
        private bool CanDelete() => _selectedAlert != null && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "FAA4FF26-8C50-4A50-992C-E01D668483ED").Permission;

        private void Delete()
        {
            if (_selectedAlert != null)
            {
                // Nothing is removed here. The user must confirm in the dialog, and
                // OnDeleteParametersClosed does the deletion.
                VMService.DialogService.Confirm(GetDeleteAlertParemeters());
            }
        }

        private DialogParameters GetDeleteAlertParemeters()
        {
            // The message includes the selected alert's title in quotes when there is a selection.
            // The Yes and No buttons decide the value passed to Closed.
            return new DialogParameters
            {
                CancelButtonContent = "No",
                Closed = OnDeleteParametersClosed,
                Content = $"Are you sure you want to delete alert{(_selectedAlert != null ? $" '{_selectedAlert.Title}'" : string.Empty)}?",
                OkButtonContent = "Yes"
            };
        }

        private void OnDeleteParametersClosed(bool? shouldDelete)
        {
            // shouldDelete is nullable, and only an explicit true deletes, so closing the dialog
            // any other way does nothing.
            if (shouldDelete == true && _selectedAlert != null)
            {
                // An alert with a non-blank PatId stays in the list and is only flagged deleted,
                // which hides it from AlertsCount and from default selection. An alert without a
                // PatId is removed outright.
                if (!string.IsNullOrWhiteSpace(_selectedAlert.PatId))
                {
                    _selectedAlert.IsDeleted = true;
                }
                else
                {
                    Remove(_selectedAlert);
                }

                AddIsDirty();
                // The selection moves to the first remaining live alert, or to null when none is
                // left.
                SelectDefaultAlert();
                RaisePropertyChanged(() => AlertsCount);
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Edit needs a selected alert and the permission for its own security key.
        /// </summary>
        private bool CanEdit() => _selectedAlert != null && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "A8DE4C68-6307-468C-A1EC-7083E50F1321").Permission;

        private void Edit()
        {
            // Clearing the flag makes the reply from the add/edit screen overwrite SelectedAlert
            // instead of appending a new alert.
            _isAddButtonPressed = false;
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditAlert(NavigationContext, GetAlertDialogParameters(true));
        }

        /// <summary>
        /// Add needs only the permission, not a selection.
        /// </summary>
        private bool CanAdd() => VMService.ModuleService.GetSecurityKey("MarineMaintenance", "2213ED2C-2CBA-43AD-8297-798488D97875").Permission;

        private void Add()
        {
            // Setting the flag makes the next alert message append a new alert.
            _isAddButtonPressed = true;
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditAlert(NavigationContext, GetAlertDialogParameters(false));
        }

        private Dictionary<string, object> GetAlertDialogParameters(bool isEditAlert)
        {
            // ParentId is this collection's ID, the same value used as the messenger token.
            // Editing also passes the current selection under PortAlert.
            var navParameters = new Dictionary<string, object> { { "ParentId", ID } };
            if (isEditAlert)
            {
                navParameters.Add("PortAlert", SelectedAlert);
            }

            return navParameters;
        }

        #endregion command actions

        public override void Cleanup()
        {
            // After unregistering, the messenger no longer calls OnPortAlertUpdated for this
            // instance, and the owner callback is released.
            Messenger.Default.Unregister<PortAlertDetailViewModel>(this, ID, OnPortAlertUpdated);
            ExternalChanges = null;

            if (_selectedAlert != null)
            {
                // Only the selected alert is cleaned up and released here.
                _selectedAlert.Cleanup();
                _selectedAlert = null;
            }

            _showSummaryCommand = null;
            _showChecklistCommand = null;
            base.Cleanup();
        }
    }
}
