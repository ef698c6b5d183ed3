/*
 * Keeps the attachment rows of one crew member's attachment grid. Rows are added from a file
 * dialog or by drag and drop, and each file is checked by DocumentUploadHelper before it is
 * wrapped. Each new row gets its category from DocumentCategoryList, so
 * SetDocumentCategoryListAsync has to fill that list first, or GetSelectedCategory returns null.
 * The AttachmentParameter given to the constructor decides which categories are removed, how
 * uploads are checked, which category new rows get and whether linking is allowed. Each row also
 * gets GetLocalMandatoryAttachmentCount as a callback, so it can count matching rows in this
 * collection.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.Crew.ViewModel.Start.Attachment
{
    /// <summary>
    /// Custom Editable Collection for Atatchments
    /// </summary>
    public class AttachmentEditableCollectionViewModel : BaseEditableCollection<AttachmentWrapper>, IDropTarget
    {
        #region Fields

        /// <summary>
        /// CrewId
        /// </summary>
        private string _crewId;

        /// <summary>
        /// Attachment Parameter
        /// </summary>
        private AttachmentParameter _attachmentParameter;

        /// <summary>
        /// Document Category List
        /// </summary>
        private List<CrewScannedGroup> _documentCategoryList;

        /// <summary>
        /// LocalSaveMode status
        /// </summary>
        private bool _isLocalSaveMode;

        /// <summary>
        /// Selected Category
        /// </summary>
        private CrewScannedGroup _selectedCategory;

        /// <summary>
        /// Add Attachment command
        /// </summary>
        private RelayCommand _addAttachmentCommand;

        /// <summary>
        /// Link Record Command
        /// </summary>
        private RelayCommand<AttachmentWrapper> _linkRecordCommand;
        #endregion

        #region properties
        /// <summary>
        /// Read-only view of the parameter set in the constructor, which Cleanup sets to null;
        /// GetLocalMandatoryAttachmentCount reads it without a null check.
        /// </summary>
        public AttachmentParameter AttachmentParameter
        {
            get
            {
                return _attachmentParameter;
            }
        }

        /// <summary>
        /// Document Category List
        /// </summary>
        public List<CrewScannedGroup> DocumentCategoryList
        {
            get { return _documentCategoryList; }
            set { Set(() => DocumentCategoryList, ref _documentCategoryList, value); }
        }

        /// <summary>
        /// LocalSaveMode status
        /// </summary>
        public bool IsLocalSaveMode
        {
            get { return _isLocalSaveMode; }
            set { Set(() => IsLocalSaveMode, ref _isLocalSaveMode, value); }
        }
        /// <summary>
        /// Selected Category
        /// </summary>
        public CrewScannedGroup SelectedCategory
        {
            get { return _selectedCategory; }
            set { Set(() => SelectedCategory, ref _selectedCategory, value); }
        }

        /// <summary>
        /// Add Attachment Command
        /// </summary>
        public RelayCommand AddAttachmentCommand
        {
            get
            {
                // Created on first access and reused after that; once Cleanup clears the field,
                // the next access creates a new command.
                return _addAttachmentCommand ?? (_addAttachmentCommand = new RelayCommand(AddAttachment));
            }
        }

        /// <summary>
        /// Link Record Command
        /// </summary>
        public RelayCommand<AttachmentWrapper> LinkRecordCommand
        {
            get
            {
                // CanLinkRecord is checked again whenever RaiseCommandChanges runs.
                return _linkRecordCommand ?? (_linkRecordCommand = new RelayCommand<AttachmentWrapper>(LinkRecord, CanLinkRecord));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        /// <param name="crewId"></param>
        /// <param name="attachmentParameter"></param>
        public AttachmentEditableCollectionViewModel(INavigationContext context, string crewId, AttachmentParameter attachmentParameter)
                : base(context)
        {
            _crewId = crewId;
            _attachmentParameter = attachmentParameter;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Refresh Items
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public override Task RefreshItems(CancellationToken token)
        {
            return null;
        }

        /// <summary>
        /// Validate Items
        /// </summary>
        /// <param name="item"></param>
        /// <param name="oldValues"></param>
        /// <returns></returns>
        protected override bool ValidateItem(AttachmentWrapper item, IDictionary<string, object> oldValues)
        {
            // Validation is left entirely to the wrapper; oldValues is not used.
            return item.Validate();
        }

        /// <summary>
        /// Execute Delete
        /// </summary>
        protected override void ExecuteDelete()
        {
            // With several rows selected the whole selection is removed; otherwise only
            // SelectedItem is. Either way the collection is then marked dirty so the removal
            // counts as an unsaved change.
            if (SelectedItemCount > 1)
            {
                RemoveRange(SelectedItems);
            }
            else
            {
                Remove(SelectedItem);
            }
            AddIsDirty();
        }

        /// <summary>
        /// CanDelete condition
        /// </summary>
        /// <returns></returns>
        protected override bool CanDelete()
        {
            // One selected row that already has a CloudDocumentIdentifier blocks deleting the
            // whole selection; for example, with three rows selected and one of them uploaded,
            // this returns false.
            if (SelectedItems != null && SelectedItems.Count > 0 && SelectedItems.Where(x => x.CloudDocumentIdentifier != null).Any())
            {
                return false;
            }
            else if (SelectedItems == null || (SelectedItems != null && SelectedItems.Count == 0))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Raise Command Changes
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            // The getter always creates the command, so this check never fails; the link command
            // is refreshed before the base commands.
            if (LinkRecordCommand != null)
            {
                LinkRecordCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Set DocumentCategoryList
        /// </summary>
        /// <param name="documentCategory"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task SetDocumentCategoryListAsync(DocumentCategory? documentCategory, CancellationToken token)
        {
            // The busy marker is removed in finally, so it is cleared whether the call succeeds,
            // is cancelled or throws.
            AddIsBusy();
            List<CrewScannedGroup> categoryList = new List<CrewScannedGroup>();
            try
            {
                // On cancellation the exception is swallowed and the empty list from above is
                // kept; any other exception leaves after RemoveIsBusy, and DocumentCategoryList is
                // not replaced.
                categoryList = await VMService.DataService.CrewingDataserviceAPI.GetCrewDocumentScannedGroups(documentCategory, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The RemoveAll calls below change this same list instance in place, so they raise no
            // further DocumentCategoryList change notification.
            DocumentCategoryList = categoryList;

            // Remove CompanyChecklist from Attachment if permission not granted.
            if (!VMService.ModuleService.GetSecurityKey("Crew", "8D39B1C7-0A20-48CB-B58A-A9572F839E7B").Permission)
            {
                DocumentCategoryList.RemoveAll(x => x.DocumentScannedGroupId == CrewDocumentScannedGroup.CompanyChecklists.GetKeyValue()

                                                    || x.DocumentScannedGroupId == CrewDocumentScannedGroup.CrewResume.GetKeyValue());
            }

            if (!documentCategory.HasValue)
            {
                // With no category passed in, groups of the CrewCv category type are removed.
                DocumentCategoryList.RemoveAll(x => x.DocumentCategoryType == DocumentCategory.CrewCv.GetKeyValue());
            }
            if (_attachmentParameter != null && _attachmentParameter.CrewLineupDetail == null)
            {
                // The NewFlag group stays only when there is no parameter or when the parameter
                // carries a CrewLineupDetail.
                DocumentCategoryList.RemoveAll(x => x.DocumentScannedGroupId == CrewDocumentScannedGroup.NewFlag.GetKeyValue());
            }
        }
        #region Common Methods

        /// <summary>
        /// Check can link records
        /// </summary>
        /// <param name="attachmentWrapper"></param>
        /// <returns></returns>
        private bool CanLinkRecord(AttachmentWrapper attachmentWrapper)
        {
            // The row passed in is not looked at; only the parameter decides, and a null parameter
            // disables linking.
            return _attachmentParameter != null && !_attachmentParameter.IsAttachmentFromAdditionalSection;
        }

        /// <summary>
        /// Link Record
        /// </summary>
        /// <param name="attachmentWrapper"></param>
        private void LinkRecord(AttachmentWrapper attachmentWrapper)
        {
            // Opens the crew attachment type dialog for this crew and the chosen row.
            VMService.ModuleNavigationService.Crew.CrewAttachmentTypeDialogView(NavigationContext, _crewId, attachmentWrapper);
        }

        /// <summary>
        /// Add Attachment
        /// </summary>
        private void AddAttachment()
        {
            // The callback goes on only when the dialog result b is true and at least one file was
            // chosen.
            VMService.DialogService.OpenFileDialog(DocumentUploadHelper.GetDialogParameters(), async (b, result) =>
            {
                if (b == true && result.FileNames != null && result.FileNames.Any())
                {
                    if (result.FileNames.Any())
                    {
                        // Only the files that pass the check in CanUploadFilesAsync become rows; a
                        // null or empty result adds nothing.
                        List<string> validFiles = await CanUploadFilesAsync(result.FileNames.ToArray(), GetCurrentCancellationToken());
                        if (validFiles != null && validFiles.Any())
                        {
                            foreach (var fileName in validFiles)
                            {
                                AttachmentWrapper attachment = new AttachmentWrapper(NavigationContext, fileName, _attachmentParameter, false)
                                {
                                    IsLocalSaveMode = _isLocalSaveMode
                                };
                                // Lets the new row ask how many rows in this collection belong to
                                // the parameter's DsgId.
                                attachment.LocalMandatoryAttachmentCountProvider = GetLocalMandatoryAttachmentCount;
                                // A DsgId on the parameter takes precedence over the user's
                                // SelectedCategory. If that DsgId is not in DocumentCategoryList,
                                // the row gets null and does not fall back to SelectedCategory.
                                CrewScannedGroup selectedCategory =  AttachmentParameter != null && !string.IsNullOrWhiteSpace(AttachmentParameter.DsgId) ? GetSelectedCategory(AttachmentParameter.DsgId) : SelectedCategory;
                                attachment.UpdateSelectedCategoryInternally(selectedCategory);
                                this.Add(attachment);
                                attachment.SetStartMarkDirty();
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Check can upload files
        /// </summary>
        /// <param name="files"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task<List<string>> CanUploadFilesAsync(string[] files, CancellationToken token)
        {
            List<string> validFiles = null;

            // The check uses one of three options, in this order: the parameter's
            // DocumentCategoryId, then the key of its DocumentCategoryType, then neither. A null
            // parameter always takes the last option.
            if (_attachmentParameter != null && !string.IsNullOrWhiteSpace(_attachmentParameter.DocumentCategoryId))
            {
                validFiles = await DocumentUploadHelper.CanUploadFilesAsync(files, _attachmentParameter.DocumentCategoryId, null, token);
            }
            else if (_attachmentParameter != null && _attachmentParameter.DocumentCategoryType.HasValue)
            {
                validFiles = await DocumentUploadHelper.CanUploadFilesAsync(files, null, _attachmentParameter.DocumentCategoryType.Value.GetKeyValue(), token);
            }
            else
            {
                validFiles = await DocumentUploadHelper.CanUploadFilesAsync(files, null, null, token);
            }
            return validFiles;
        }
        /// <summary>
        /// Returns null unless the waiver is statutory and a DsgId is set. Otherwise it counts rows
        /// whose category id equals DsgId; for example, two rows in that group and one in another
        /// give 2.
        /// </summary>
        public int? GetLocalMandatoryAttachmentCount()
        {
            if (AttachmentParameter.IsWaiverTypeStautory && !string.IsNullOrWhiteSpace(AttachmentParameter.DsgId))
            {
                return this.Count(x => x.SelectedCategory != null && !string.IsNullOrWhiteSpace(x.SelectedCategory.DocumentScannedGroupId) && x.SelectedCategory.DocumentScannedGroupId == AttachmentParameter.DsgId);
            }
            return null;
        }
        #endregion

        #region Drag Drop

        /// <summary>
        /// Can Drop in the grid
        /// user data
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // Dragged items that are not files are ignored, and a drag with no files returns
            // false. This is a synchronous check with no category, unlike the dialog path.
            var files = data.OfType<FileDragData>().Select(x => x.FileName).ToArray();
            if (files.Any())
            {
                List<string> validFiles = DocumentUploadHelper.CanUploadFiles(files);
                return validFiles != null && validFiles.Any();
            }
            return false;
        }

        /// <summary>
        /// Drop in the grid
        /// </summary>
        /// <param name="data"></param>
        public void Drop(IEnumerable<IDragData> data)
        {
            List<FileDragData> files = data.OfType<FileDragData>().ToList();
            // Uses the same category-free check as CanDrop.
            List<string> validFiles = DocumentUploadHelper.CanUploadFiles(files.Select(x => x.FileName).ToArray());
            if (validFiles != null && validFiles.Any())
            {
                // Only the dropped files that pass the check are added.
                foreach (var file in files.Where(x => validFiles.Contains(x.FileName)))
                {
                    AttachmentWrapper attachment = new AttachmentWrapper(NavigationContext, file.FileName, _attachmentParameter, false)
                    {
                        IsLocalSaveMode = IsLocalSaveMode
                    };
                    // Without a DsgId on the parameter, the group id comes from the new row's
                    // Entity.EntityReference2, not from SelectedCategory as in AddAttachment.
                    var groupId = _attachmentParameter != null && !string.IsNullOrWhiteSpace(_attachmentParameter.DsgId) ? _attachmentParameter.DsgId : attachment.Entity.EntityReference2;
                    // Set through the row's SelectedCategory setter, not through
                    // UpdateSelectedCategoryInternally as in AddAttachment.
                    attachment.SelectedCategory = GetSelectedCategory(groupId);
                    this.Add(attachment);
                    attachment.SetStartMarkDirty();
                }
            }
        }

        /// <summary>
        /// select document category from grid by drop
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public CrewScannedGroup GetSelectedCategory(string groupId)
        {
            // Returns the first category whose group id equals groupId. It returns null when the
            // list is not loaded, groupId is blank or nothing matches.
            if (DocumentCategoryList != null && !string.IsNullOrWhiteSpace(groupId) &&
                DocumentCategoryList.Any(cat => object.Equals(cat.DocumentScannedGroupId, groupId)))
            {
                return DocumentCategoryList.First(cat => object.Equals(cat.DocumentScannedGroupId, groupId));
            }
            return null;
        }
        #endregion
        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (_documentCategoryList != null)
            {
                // The list is emptied before the reference is dropped, so anything still holding
                // the same instance sees it empty.
                _documentCategoryList.Clear();
                _documentCategoryList = null;
            }

            if (SelectedCategory != null)
            {
                // Cleared through the setter so that a change notification is raised.
                SelectedCategory = null;
            }

            _attachmentParameter = null;
            // Dropping the commands means a later access through the properties builds new ones.
            _linkRecordCommand = null;
            _addAttachmentCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
