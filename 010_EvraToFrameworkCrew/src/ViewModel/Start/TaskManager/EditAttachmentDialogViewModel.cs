/*
 * Edits an attachment's description and document category. RefreshAsync takes an
 * UpdateAttachmentNavParam, fills the file name from it, loads the crew scanned groups and
 * preselects the one whose id equals Reference2, then adds validation rules and turns on dirty
 * tracking. The property setters mark the navigation context dirty only after that load has
 * finished. The IsDirtyChanged subscription re-evaluates SaveCommand, which is enabled only while
 * the context is dirty. Save validates, sends the new metadata through the document service and,
 * on success, alerts the user, closes the dialog and hands the new name and type to the FileSaved
 * callback.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.TaskManager
{
    public class EditAttachmentDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// False while RefreshAsync assigns values, so those assignments do not mark the dialog
        /// dirty; set true at the end of RefreshAsync and reset in Cleanup.
        /// </summary>
        bool _isInitialLoad = false;
        #region Properties 

        /// <summary>
        /// Kept across refreshes: a later refresh with a null or differently typed parameter reuses
        /// the previous value.
        /// </summary>
        private UpdateAttachmentNavParam _updateAttachmentNavParam;

        private List<CrewScannedGroup> _documentCategoryList;

        public List<CrewScannedGroup> DocumentCategoryList
        {
            get { return _documentCategoryList; }
            set { Set(() => DocumentCategoryList, ref _documentCategoryList, value); }
        }

        private CrewScannedGroup _selectedDocumentCategory;

        public CrewScannedGroup SelectedDocumentCategory
        {
            get { return _selectedDocumentCategory; }
            set
            {
                // Set returns true only when the value actually changed, so picking the same
                // category again does not dirty the dialog.
                if (Set(() => SelectedDocumentCategory, ref _selectedDocumentCategory, value))
                {
                    if (_isInitialLoad)
                        AddIsDirty();
                }
            }
        }

        private string _attachmentFileName;

        public string AttachmentFileName
        {
            get { return _attachmentFileName; }
            set
            {
                if (Set(() => AttachmentFileName, ref _attachmentFileName, value))
                {
                    if (_isInitialLoad)
                        AddIsDirty();
                }
            }
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created lazily on first access; RaiseCommandChange does nothing until this has happened.
        /// </summary>
        public RelayCommand SaveCommand { get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); } }

        #endregion

        public EditAttachmentDialogViewModel() : base("Edit Attachment", "Edit Attachment", null)
        {
        }

        protected override void Initialise()
        {
            // Re-queries SaveCommand whenever the dirty state flips, because CanSave depends only
            // on IsDirty.
            NavigationContext.IsDirtyChanged += (sender, e) => RaiseCommandChange();
        }

        public override async Task RefreshAsync(object parameter)
        {
            _isInitialLoad = false;
            if (parameter != null && parameter is UpdateAttachmentNavParam)
            {
                _updateAttachmentNavParam = parameter as UpdateAttachmentNavParam;
            }

            // A blank or whitespace description becomes null, which the file name rule then
            // rejects on Save.
            AttachmentFileName = (_updateAttachmentNavParam != null && !string.IsNullOrWhiteSpace(_updateAttachmentNavParam.FileDescription)) ? _updateAttachmentNavParam.FileDescription : null;

            await SetDocumentCategoryListAsync(GetCurrentCancellationToken());

            AddValidationRules();
            _isInitialLoad = true;
        }

        private void AddValidationRules()
        {
            AddPropertyValidation(() => AttachmentFileName, () =>
            {
                if (string.IsNullOrWhiteSpace(AttachmentFileName))
                    return "File name cannot be empty.";
                return null;
            });
            AddPropertyValidation(() => SelectedDocumentCategory, () =>
            {
                if (SelectedDocumentCategory == null)
                    return "Attachment type cannot be empty.";
                return null;
            });
        }

        private async Task SetDocumentCategoryListAsync(System.Threading.CancellationToken token)
        {
            AddIsBusy();

            List<CrewScannedGroup> categoryList = new List<CrewScannedGroup>();

            try
            {
                // If cancelled, categoryList stays the empty list assigned above, so nothing is
                // offered and no category is preselected; other exceptions propagate after
                // RemoveIsBusy runs.
                categoryList = await VMService.DataService.CrewingDataserviceAPI.GetCrewDocumentScannedGroups(DocumentCategory.Crew, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            DocumentCategoryList = categoryList;

            // Preselects only when Reference2 matches a loaded group id; otherwise the selection
            // is left as it is. Because _isInitialLoad is still false here, this assignment does
            // not mark the dialog dirty.
            if (_updateAttachmentNavParam != null && !string.IsNullOrWhiteSpace(_updateAttachmentNavParam.Reference2) &&
                DocumentCategoryList != null && DocumentCategoryList.Any(x => x.DocumentScannedGroupId == _updateAttachmentNavParam.Reference2))
            {
                SelectedDocumentCategory = DocumentCategoryList.First(x => x.DocumentScannedGroupId == _updateAttachmentNavParam.Reference2);
            }
        }


        private void RaiseCommandChange()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
        }

        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        private async void Save()
        {
            // Validate applies the two rules added in AddValidationRules; an empty name or missing
            // category stops the save.
            if (Validate())
            {
                bool uploadSuccess = false;
                // Null when no category is selected or its id is blank.
                string attachmentType = (SelectedDocumentCategory != null && !string.IsNullOrWhiteSpace(SelectedDocumentCategory.DocumentScannedGroupId)) ? SelectedDocumentCategory.DocumentScannedGroupId : null;

                // Without a navigation parameter nothing is sent, uploadSuccess stays false, and
                // the dialog stays open with no message.
                if (_updateAttachmentNavParam != null)
                {
                    CloudFileRequestNew cloudFile = new CloudFileRequestNew()
                    {
                        EtxTableName = _updateAttachmentNavParam.EtxTableName,
                        EttId = _updateAttachmentNavParam.EttId,
                        CrewId = _updateAttachmentNavParam.CrewId,
                        FileName = _updateAttachmentNavParam.FileName,
                        Reference2 = attachmentType,
                        MatchedId = _updateAttachmentNavParam.MatchedId,
                        FileDescription = AttachmentFileName
                    };

                    AddIsBusy();
                    try
                    {
                        // A cancelled update leaves uploadSuccess false, so the dialog stays open
                        // and no callback runs.
                        uploadSuccess = await VMService.DataService.SolmeLixDocumentServiceAPI.UpdateCloudDocumentMetatdata(cloudFile, GetCurrentCancellationToken());

                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
                if (uploadSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information,
                                                      "Attachment details updated successfully.");
                    CloseAfterSave();
                }

                //insert got uploadSucccess is true, Updating Attahcment type in parent View
                if (_updateAttachmentNavParam != null && _updateAttachmentNavParam.FileSaved != null && uploadSuccess)
                {
                    // Runs after CloseAfterSave and passes the edited name and category id back to
                    // the parent view.
                    _updateAttachmentNavParam.FileSaved(AttachmentFileName, attachmentType);
                }
            }
        }

        public override void Cleanup()
        {
            _isInitialLoad = false;

            // The list is emptied before the reference is dropped, and the property setter raises
            // a change notification for the null value.
            if (DocumentCategoryList != null)
            {
                DocumentCategoryList.Clear();
                DocumentCategoryList = null;
            }
            _selectedDocumentCategory = null;
            _updateAttachmentNavParam = null;
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
