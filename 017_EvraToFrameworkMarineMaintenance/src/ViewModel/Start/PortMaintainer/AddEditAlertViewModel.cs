/*
 * Edits a port alert in a dialog, either new or existing. Refresh reads the caller's dictionary
 * and builds PortAlert. For an existing alert, PortAlert is a new entity filled with the passed
 * alert's field values, plus freshly wrapped copies of its attachments. With no alert passed,
 * PortAlert is an empty one. Changes in the alert or its attachments call RaiseCommandChanges,
 * which re-evaluates Save. Save validates, sends the edited alert through the default Messenger
 * using the parent id as the token, and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PortMaintainer
{
    public class AddEditAlertViewModel : BaseNavigationViewModel
    {
        #region Private Members

        private string _parentId;

        private PortAlertDetailViewModel _passedAlert;

        private PortAlertDetailViewModel _portAlert;

        private RelayCommand _saveCommand; 
        #endregion

        #region Public Members
        public PortAlertDetailViewModel PortAlert
        {
            get => _portAlert;
            set => Set(() => PortAlert, ref _portAlert, value);
        }

        /// <summary>
        /// The command is created on first access. Its CanExecute comes from CanSave.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand = _saveCommand ?? new RelayCommand(Save, CanSave);
        #endregion

        #region Constructors

        public AddEditAlertViewModel() : base ("Add Alert", "Add Alert Dialog", null)
        {
            if (IsInDesignMode)
            {   
            }
        }

        #endregion


        #region Overridden Members
        /// <summary>
        /// ExtractParameters has to run first, because InitialisePortAlert picks edit or add mode
        /// from _passedAlert.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
            InitialisePortAlert();
        }

        public override void RaiseCommandChanges()
        {
            // If the command was never created, nothing is raised, so notifying doesn't force it
            // into existence.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            bool valid = true;
            if(_portAlert != null)
            {
                valid &= _portAlert.Validate();
            }

            // The non-short-circuit & means base.Validate still runs when the alert itself fails
            // validation.
            return base.Validate() & valid;
        }
        #endregion

        #region Private Members
        private void InitialisePortAlert()
        {
            // Field values are copied into a new PortAlertDetail, so edits go to this copy and not
            // to the passed view model.
            if(_passedAlert != null)
            {
                PortAlert = new PortAlertDetailViewModel(new PortAlertDetail{
                    AcknowledgeDate = _passedAlert.AcknowledgeDate,
                    AcknowledgeUserId = _passedAlert.AcknowledgeUserId,
                    AcknowledgeUserName = _passedAlert.AcknowledgeUserName,
                    AcknowledgeUserRank = _passedAlert.AcknowledgeUserRank,
                    Description = _passedAlert.Description,
                    IsAcknowledged = _passedAlert.IsAcknowledged,
                    IsActive = _passedAlert.IsActive,
                    IsDeleted = _passedAlert.IsDeleted,
                    PatId = _passedAlert.PatId,
                    PrtId = _passedAlert.PrtId,
                    RowIdentifier = _passedAlert.RowIdentifier,
                    Title = _passedAlert.Title,
                    PatIsHighAlert=_passedAlert.PatIsHighAlert
                }, NavigationContext)
                {
                    // This hook lets any change inside the alert refresh the Save command.
                    ExternalChanges = RaiseCommandChanges,
                    Attachments = CopyAttachments(_passedAlert.Attachments, _passedAlert.PatId)
                };
            }
            else
            {
                PortAlert = new PortAlertDetailViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }
        }

        /// <summary>
        /// Input null gives null. An empty collection gives a new empty collection. Otherwise each
        /// document is rebuilt as a new DocumentDetail inside a new wrapper, keeping its group,
        /// index, category and upload state. For example, two attachments give a collection of two
        /// new wrappers built with the source collection's Parameters.
        /// </summary>
        private DocumentDetailCollectionViewModel CopyAttachments(DocumentDetailCollectionViewModel attachments, string patId)
        {
            DocumentDetailCollectionViewModel collection = null;
            if(attachments != null)
            {
                if (attachments.Any())
                {
                    collection = new DocumentDetailCollectionViewModel(NavigationContext, GetAttachmentParameters(patId));
                    foreach (var item in attachments)
                    {
                        DocumentDetail doc = new DocumentDetail
                        {
                            CanRequestDocument = item.CanRequestDocument,
                            CategoryName = item.CategoryName,
                            CloudDocumentStatus = item.CloudDocumentStatus,
                            CloudFileName = item.CloudFileName,
                            CreatedOn = item.CreatedOn,
                            DatId = item.DatId,
                            DctId = item.DctId,
                            Description = item.Description,
                            DocumentType = item.DocumentType,
                            EttId = item.EttId,
                            FilePath = item.FilePath,
                            IsDeleted = item.IsDeleted,
                            IsNewDocument = item.IsNewDocument,
                            Originator = item.Originator,
                            ReplicateToVessel = item.ReplicateToVessel,
                            RequiredToSync = item.RequiredToSync,
                            SourceId = item.SourceId,
                            SsmId = item.SsmId,
                            ThbId = item.ThbId,
                            Title = item.Title,
                            UniqueIdentifier = item.UniqueIdentifier,
                            VesId = item.VesId,
                            WebAddress = item.WebAddress
                        };
                        DocumentDetailViewModel wrapper = new DocumentDetailViewModel(NavigationContext, attachments.Parameters, item.FilePath, ID, false)
                        {
                            Entity = doc,
                            Group = item.Group,
                            Index = item.Index,
                            IsCategoryMandatory = item.IsCategoryMandatory,
                            IsDocumentUploaded = item.IsDocumentUploaded,
                            IsOpen = item.IsOpen,
                            IsReplicateToVesssel = item.IsReplicateToVesssel,
                            SelectedCategory = item.SelectedCategory,
                            UploadState = item.UploadState
                        };
                        // UniqueIdentifier is set on the wrapper as well as on the entity.
                        wrapper.UniqueIdentifier = item.UniqueIdentifier;
                        wrapper.SetStartMarkDirty();
                        collection.Add(wrapper);
                    }

                }
                else
                {
                    collection = new DocumentDetailCollectionViewModel(NavigationContext, GetAttachmentParameters(patId));
                }
                // The extension details and category types are assigned by reference from the
                // source collection.
                collection.CloudEntityExtensionDetails = attachments.CloudEntityExtensionDetails;
                collection.DocumentCategoryTypes = attachments.DocumentCategoryTypes;
                // Upload limits and the file filter are copied over only when both collections
                // have Parameters. This replaces the defaults from GetAttachmentParameters.
                if (collection.Parameters != null && attachments.Parameters != null)
                {
                    collection.Parameters.CloudEntityExtensionDetails = attachments.Parameters.CloudEntityExtensionDetails;
                    collection.Parameters.FileFilter = attachments.Parameters.FileFilter;
                    collection.Parameters.MaxUploadFileCount = attachments.Parameters.MaxUploadFileCount;
                    collection.Parameters.MaxAttachmentSizeInKb = attachments.Parameters.MaxAttachmentSizeInKb;
                    collection.Parameters.TransferToOfficeStatus = attachments.Parameters.TransferToOfficeStatus;
                }
                // Adding or removing documents calls RaiseCommandChanges, so Save's state follows
                // the attachment list.
                collection.OnDocumentCollectionChanged += RaiseCommandChanges;
            }
            return collection;
        }

        /// <summary>
        /// Builds fresh parameters for a port-alert attachment collection. patId is set as the
        /// documents' source id, and the category type is single file.
        /// </summary>
        private AttachmentParameters GetAttachmentParameters(string patId)
        {
            return new AttachmentParameters
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.PortAlerts,
                Category = DocumentCategory.Database,
                DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.SingleFile),
                SourceId = patId,
                EtxId = "GLAS00000135"
            };
        }

        private bool CanSave()
        {
            // Save is available when the alert reports unsaved changes or the navigation context
            // is dirty. When both are null it is false.
            return (_portAlert != null && _portAlert.IsAlertDirty()) || (NavigationContext != null && NavigationContext.IsDirty);
        }

        private void Save()
        {
            if (Validate())
            {
                // The parent id is the token, so only recipients registered with that token
                // receive the alert.
                Messenger.Default.Send(_portAlert, _parentId);
                CloseAfterSave();
            }
        }

        private void ExtractParameters(object parameter)
        {
            // Any parameter that isn't a string-to-object dictionary is ignored, and the earlier
            // values are kept.
            if (parameter is Dictionary<string, object>)
            {
                var dic = parameter as Dictionary<string, object>;
                if (dic != null)
                {
                    // The dictionary must contain ParentId, because the indexer throws
                    // KeyNotFoundException when it is missing.
                    _parentId = Convert.ToString(dic["ParentId"]);
                    // If PortAlert is missing or isn't a PortAlertDetailViewModel, _passedAlert is
                    // null and the dialog opens in add mode.
                    _passedAlert = dic.ContainsKey("PortAlert") ? dic["PortAlert"] as PortAlertDetailViewModel : null;
                }

            }
        }
        #endregion
        public override void Cleanup()
        {
            if(_portAlert != null)
            {
                _portAlert.Cleanup();
                _portAlert = null;
            }
            // The command is dropped here, so a later access to SaveCommand builds a new one.
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
