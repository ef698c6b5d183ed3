/*
 * Backs a dialog that gathers local files, checks them and uploads them one at a time as document
 * items. Paths arrive from constructor arguments, the file dialog or a drag-and-drop. ExecuteAdd
 * passes them through CanUploadFiles (file count, in-use, extension and size checks) and turns the
 * accepted ones into items with OnItemCreation, which a subclass must supply. Save uploads the
 * selected item, moves the selection on, and closes the dialog once every item is uploaded.
 * _fileExtensions and CloudEntityExtensionDetails are shared by the dialog filter and the size
 * check, so they must be set before any files are added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Common.ViewModel
{
    /// <summary>
    /// Implements IDropTarget so that dragged files go through the same checks and the same add
    /// path as files picked in the dialog.
    /// </summary>
    public class BaseAttachmentViewModel : BaseViewModel, IDropTarget
    {
        #region Properties
        /// <summary>
        /// Zero means there is no upload limit; see CheckMaxUploadCountReached.
        /// </summary>
        private int _maxUploadFileCount;
        /// <summary>
        /// Counts successful saves, but only while a limit above zero is set.
        /// </summary>
        private int _uploadedFileCount;
        /// <summary>
        /// Filter in description|pattern pairs; when it is null or blank, GetDialogParameters uses
        /// its built-in list.
        /// </summary>
        private string _fileExtensions;
        /// <summary>
        /// Invoked on cancel, and also after save when CloseAfterSaveAction is not set.
        /// </summary>
        public Action AfterDialogClosed;
        public Action CloseAfterSaveAction;
        /// <summary>
        /// When set, it takes over from ExecuteAdd for files from the dialog and from drops, but
        /// not for files passed to a constructor.
        /// </summary>
        public Action<List<string>> ExecuteAddAction;
        /// <summary>
        /// Limit in kilobytes, turned into megabytes in CanUploadFiles.
        /// </summary>
        private int? _maxAttachmentSizeInKb;
        private DocumentFileType? _defaultFileType;
        /// <summary>
        /// Cap in megabytes; it only applies when a per-extension limit matches, and only if it is
        /// smaller than that limit.
        /// </summary>
        private double? _maxSizeToOverride;
        List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        public List<CloudEntityExtensionDetail> CloudEntityExtensionDetails
        {
            get => _cloudEntityExtensionDetails;
            set
            {
                Set(() => CloudEntityExtensionDetails, ref _cloudEntityExtensionDetails, value);
            }
        }
        IEnumerable<IDocumentUpload> _items;
        public IEnumerable<IDocumentUpload> Items
        {
            get { return _items; }
            set
            {
                // Set returns true only when a different reference is assigned, so the first item
                // is selected only for a new list. A null or empty list leaves SelectedDocument
                // unchanged.
                if (Set(() => Items, ref _items, value))
                {
                    if (Items != null && Items.Any())
                        SelectedDocument = Items.FirstOrDefault();
                }
            }
        }
        private bool _isAddMode;
        public bool IsAddMode
        {
            get { return _isAddMode; }
            set { Set(() => IsAddMode, ref _isAddMode, value); }
        }
        private IDocumentUpload _selectedDocument;
        public IDocumentUpload SelectedDocument
        {
            get { return _selectedDocument; }
            set
            {
                // Lets the Save button re-evaluate CanSave for the new selection.
                if (Set(() => SelectedDocument, ref _selectedDocument, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        #endregion Properties

        #region Constructor
        /// <summary>
        /// The allowed extensions come from the document service for etxId. ValidateFiles is not
        /// awaited, so the initial files are added after the constructor returns, once that lookup
        /// completes.
        /// </summary>
        public BaseAttachmentViewModel(INavigationContext navigationContext, Action closeOnCancelAction, Action closeOnSaveAction, List<string> files, object parameter, DocumentFileType defaultFileType, string etxId, double? maxSizeToOverride)
            : base(navigationContext)
        {
            _maxSizeToOverride = maxSizeToOverride;
            Initialise(parameter);
            if (closeOnCancelAction != null)
                AfterDialogClosed = closeOnCancelAction;
            if (closeOnSaveAction != null)
                CloseAfterSaveAction = closeOnSaveAction;
            _defaultFileType = defaultFileType;
            ValidateFiles(files, etxId);
        }
        /// <summary>
        /// Chaining passes the given filter, so the base constructor validates the initial files
        /// against it; _defaultFileType is set here only after that validation.
        /// </summary>
        public BaseAttachmentViewModel(INavigationContext navigationContext, Action closeOnCancelAction, Action closeOnSaveAction, List<string> files, object parameter, string validFilesExtensions, DocumentFileType defaultFileType) : this(navigationContext, closeOnCancelAction, closeOnSaveAction, files, parameter, validFilesExtensions)
        {
            _defaultFileType = defaultFileType;
            _fileExtensions = validFilesExtensions;
        }
        /// <summary>
        /// With no files, IsAddMode stays at its default of false.
        /// </summary>
        public BaseAttachmentViewModel(INavigationContext navigationContext, Action closeOnCancelAction, Action closeOnSaveAction, List<string> files, object parameter, string validFilesExtensions = null) : base(navigationContext)
        {
            Initialise(parameter);
            if (closeOnCancelAction != null)
                AfterDialogClosed = closeOnCancelAction;
            if (closeOnSaveAction != null)
                CloseAfterSaveAction = closeOnSaveAction;
            _fileExtensions = validFilesExtensions;
            if (files != null && files.Any())
            {
                if (files.Any())
                {
                    ExecuteAdd(files);
                    IsAddMode = true;
                }
                else
                    IsAddMode = false;
            }
        }
        /// <summary>
        /// The count limits are used only by Save, so setting them after the chained constructor
        /// has checked the initial files changes nothing about that check.
        /// </summary>
        public BaseAttachmentViewModel(INavigationContext navigationContext, Action closeOnCancelAction, Action closeOnSaveAction, List<string> files, object parameter, int maxUploadFileCount, int uploadedFileCount) : this(navigationContext, closeOnCancelAction, closeOnSaveAction, files, parameter, null)
        {
            _maxUploadFileCount = maxUploadFileCount;
            _uploadedFileCount = uploadedFileCount;
        }
        /// <summary>
        /// Sets no filter, so the built-in filter list applies, and maxAttachmentSize is in
        /// kilobytes.
        /// </summary>
        [Obsolete]

        public BaseAttachmentViewModel(INavigationContext navigationContext, Action closeAction, List<string> files, object parameter, int? maxAttachmentSize = null) : base(navigationContext)
        {
            _maxAttachmentSizeInKb = maxAttachmentSize;
            Initialise(parameter);
            if (closeAction != null)
                AfterDialogClosed = closeAction;
            if (files != null && files.Any())
            {
                if (files.Any())
                {
                    ExecuteAdd(files);
                    IsAddMode = true;
                }
                else
                    IsAddMode = false;
            }
        }

        public BaseAttachmentViewModel(INavigationContext navigationContext, Action closeAction, List<string> files, object parameter, int maxUploadFileCount, int uploadedFileCount, int? maxAttachmentSize = null)
            : base(navigationContext)
        {
            _maxUploadFileCount = maxUploadFileCount;
            _uploadedFileCount = uploadedFileCount;
            _maxAttachmentSizeInKb = maxAttachmentSize;
            Initialise(parameter);
            // parameter must be a Dictionary<string, object>. Any other value makes parameters
            // null, and the ContainsKey call then throws.
            var parameters = parameter as Dictionary<string, object>;
            // The value under "Parameters" must be an AttachmentParameters, or the cast throws.
            AttachmentParameters attachmentParameters = parameters.ContainsKey("Parameters") ? (AttachmentParameters)parameters["Parameters"] : null;
            _fileExtensions = attachmentParameters?.FileFilter;
            // Writes the field directly, so no change notification fires. The list reference is
            // shared with attachmentParameters, not copied.
            if (attachmentParameters != null && attachmentParameters.CloudEntityExtensionDetails != null && attachmentParameters.CloudEntityExtensionDetails.Any())
                _cloudEntityExtensionDetails = attachmentParameters.CloudEntityExtensionDetails;
            if (closeAction != null)
                AfterDialogClosed = closeAction;
            if (files != null && files.Any())
            {
                if (files.Any())
                {
                    ExecuteAdd(files);
                    IsAddMode = true;
                }
                else
                    IsAddMode = false;
            }
        }

        private async void ValidateFiles(List<string> files, string etxId)
        {
            // Awaited first so that CanUploadFiles sees the fetched filter and size limits when
            // the files are added.
            await GetDocuemntTableExtenseion(etxId);
            if (files != null && files.Any())
            {
                if (files.Any())
                {
                    ExecuteAdd(files);
                    IsAddMode = true;
                }
                else
                    IsAddMode = false;
            }
        }

        /// <summary>
        /// Builds the filter from the fetched details as "DetName|*DetExtension" pairs. For
        /// example, details ("PDF", ".pdf") and ("Text", ".txt") give "PDF|*.pdf|Text|*.txt|", and
        /// the trailing bar is then trimmed.
        /// </summary>
        private async Task GetDocuemntTableExtenseion(string etxId)
        {
            string attachmentUploadFilefilter = "";
            CloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension(etxId, null, CreateCurrentCancelationToken());
            if (CloudEntityExtensionDetails != null && CloudEntityExtensionDetails.Any())
            {
                foreach (var item in CloudEntityExtensionDetails)
                {
                    attachmentUploadFilefilter = attachmentUploadFilefilter + item.DetName + "|*" + item.DetExtension + "|";
                }
                attachmentUploadFilefilter = attachmentUploadFilefilter.Trim(new char[] { '|' });
            }
            // When no details come back, this sets an empty string, and GetDialogParameters then
            // falls back to its built-in filter.
            _fileExtensions = attachmentUploadFilefilter;
        }

        #endregion Constructor
        #region Relay
        /// <summary>
        /// Commands are created on first access. Cleanup drops them, so the next access builds new
        /// ones.
        /// </summary>
        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
        private RelayCommand _addFileCommand;
        public RelayCommand AddFileCommand => _addFileCommand ?? (_addFileCommand = new RelayCommand(AddFile, CanAdd));
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        private RelayCommand<IDocumentUpload> _removeCommand;
        public RelayCommand<IDocumentUpload> RemoveCommand => _removeCommand ?? (_removeCommand = new RelayCommand<IDocumentUpload>(Remove));
        /// <summary>
        /// Checks the field, not the property, so that reading it does not create the command
        /// early.
        /// </summary>
        public virtual void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();
        }
        #endregion Relay
        #region Methods
        /// <summary>
        /// A hook called near the start of each constructor chain. Because it runs from the base
        /// constructor, fields assigned in a derived constructor body are not yet set when it runs.
        /// </summary>
        public virtual void Initialise(object parameter)
        {

        }
        /// <summary>
        /// Works on a copy and assigns it back, so the Items setter fires. Every item must
        /// implement ICleanup. The dialog closes before the assignment when nothing is left or
        /// everything left is uploaded.
        /// </summary>
        private void Remove(IDocumentUpload obj)
        {
            var list = Items.ToList();
            list.Remove(obj);
            var doc = obj as ICleanup;
            doc.Cleanup();
            if (!list.Any() || list.All(x => x.UploadState == UploadStates.Uploaded))
            {
                CloseAfterSave();
            }
            Items = list;
        }
        private void Close()
        {
            if (AfterDialogClosed != null)
                AfterDialogClosed();
        }
        /// <summary>
        /// Prefers the save callback, and otherwise falls back to the cancel callback, because some
        /// constructors set only the cancel callback.
        /// </summary>
        private void CloseAfterSave()
        {
            if (CloseAfterSaveAction != null)
                CloseAfterSaveAction();
            else if (AfterDialogClosed != null)
                AfterDialogClosed();
        }
        protected virtual bool CanSave() { return true; }
        protected virtual bool CanAdd() { return true; }
        /// <summary>
        /// Uploads only SelectedDocument, and then chooses the next item to upload. The dialog
        /// closes only after the last item that is still pending has been uploaded.
        /// </summary>
        protected virtual async void Save()
        {
            if (CheckMaxUploadCountReached())
            {
                var item = SelectedDocument;
                if (item != null)
                {
                    FileDialogParameters parameters = GetDialogParameters();
                    if (parameters != null)
                    {
                        parameters.FileName = item.FileName;
                        // Checks again at save time, because the file may have been opened
                        // elsewhere since it was added.
                        var fileValidateMessage = parameters.IsFileinUse();
                        if (!string.IsNullOrWhiteSpace(fileValidateMessage))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Failure, fileValidateMessage);
                            return;
                        }
                    }
                    AddIsBusy();
                    await item.Save();
                    RemoveIsBusy();
                    if (item.UploadState == UploadStates.Uploaded)
                    {
                        // The counter only moves while a limit is active, so with no limit it
                        // stays at its starting value.
                        if (_maxUploadFileCount > 0)
                            _uploadedFileCount++;
                        // This is null when Items is null or empty. In that case only the
                        // SelectedDocument branch below can close the dialog.
                        var documentList = Items != null && Items.Any() ? Items.ToList() : null;
                        if (documentList != null)
                        {
                            var index = documentList.IndexOf(SelectedDocument);
                            // If the saved item is last, the first item still in the Valid state
                            // is selected, or null if there is none; otherwise the next item is
                            // selected. With three items, saving index 0 selects index 1, and
                            // saving index 2 goes back to the first Valid one.
                            SelectedDocument = ((documentList.Count - 1) == index) ? documentList.FirstOrDefault(x => x.UploadState == UploadStates.Valid) : documentList[index + 1];
                            if (documentList.Any() && documentList.All(x => x.UploadState == UploadStates.Uploaded))
                            {
                                documentList.ToList().ForEach(x => (x as ICleanup).Cleanup());
                                ClearIsDirty();
                                CloseAfterSave();
                            }
                        }
                        else if (SelectedDocument != null && SelectedDocument.UploadState == UploadStates.Uploaded)
                        {
                            ((ICleanup)SelectedDocument).Cleanup();
                            ClearIsDirty();
                            CloseAfterSave();
                        }
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, $"Cannot upload more than { _maxUploadFileCount } files.");
            }
        }

        /// <summary>
        /// Returns true when another upload is allowed. A limit of 0 always allows; with a limit of
        /// 3, an uploaded count of 2 allows and a count of 3 does not.
        /// </summary>
        private bool CheckMaxUploadCountReached()
        {
            return _maxUploadFileCount == 0 || _maxUploadFileCount > _uploadedFileCount;
        }

        private void Cancel()
        {
            Close();
        }
        private void AddFile()
        {
            // The callback acts only when the dialog result is exactly true and at least one file
            // was chosen.
            VMService.DialogService.OpenFileDialog(GetDialogParameters(), (b, result) =>
            {
                if (b == true && result.FileNames != null && result.FileNames.Any())
                {
                    if (ExecuteAddAction != null)
                        ExecuteAddAction(result.FileNames.ToList());
                    else
                        ExecuteAdd(result.FileNames);
                }
            });
        }
        /// <summary>
        /// files must not be null. The dirty mark is set even if every file is then rejected.
        /// Because the combined list is a new reference, the Items setter moves the selection back
        /// to its first item.
        /// </summary>
        public void ExecuteAdd(IEnumerable<string> files)
        {
            if (files.Any())
            {
                AddIsDirty();
                var fileList = CanUploadFiles(files);
                if (fileList != null && fileList.Any())
                {
                    // The base OnItemCreation throws, so ExecuteAdd only works in a subclass that
                    // overrides it.
                    var fileData = OnItemCreation(fileList);
                    if (Items != null && fileData != null && Items.Any() && fileData.Any())
                    {
                        var useDataSrcCol = Items.ToList();
                        useDataSrcCol.AddRange(fileData);
                        Items = useDataSrcCol;
                    }
                    else if (fileData != null && fileData.Any())
                        Items = fileData;
                    RaisePropertyChanged(() => Items);
                }
            }
        }
        public FileDialogParameters GetDialogParameters()
        {
            FileDialogParameters parameters = new FileDialogParameters(true)
            {
                Filter = !string.IsNullOrWhiteSpace(_fileExtensions) ? _fileExtensions : "PPT Files (.ppt)|*.ppt|PPT Files (.pptx)|*.pptx|Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Msg Files (.msg)|*.msg|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png;*.ppt;*.pptx;*.msg",
                Title = "Open",
                Multiselect = true
            };
            // Splitting on '|' gives description/pattern pieces, and Length / 2 is the pair count,
            // which is the last pair when counting from 1. The built-in list has 16 pairs, so it
            // opens on "All Files".
            if (!_defaultFileType.HasValue)
                parameters.FilterIndex = parameters.Filter.Split('|').Length / 2;
            else
            {
                if (parameters.Filter != null && parameters.Filter.Split('|').Any() && parameters.Filter.Split('|').Any(x => x.EndsWith(_defaultFileType.Value.GetKeyValue())))
                {
                    // The last piece that ends with the type's key wins, and (index + 1) / 2 turns
                    // it into a pair number from 1. For example, a pattern at index 3 gives (3 +
                    // 1) / 2 = 2, the second pair. Without a match, the last pair is used.
                    parameters.FilterIndex = (parameters.Filter.Split('|').ToList().FindLastIndex(x => x.EndsWith(_defaultFileType.Value.GetKeyValue())) + 1) / 2;
                }
                else
                {
                    parameters.FilterIndex = parameters.Filter.Split('|').Length / 2;

                }
            }
            return parameters;
        }
        /// <summary>
        /// Returns a fixed list in the same description|pattern format that the dialog filter uses.
        /// </summary>
        public virtual string GetFilters()
        {
            return "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png;*.ppt;*.pptx";
        }
        /// <summary>
        /// Returns null, after an alert, when more than 10 files are given. Otherwise it returns
        /// the accepted subset, which may be empty, and gathers every rejection into a single
        /// alert.
        /// </summary>
        public virtual List<string> CanUploadFiles(IEnumerable<string> files)
        {
            var parameters = GetDialogParameters();
            parameters.FileNames = files.ToArray();
            string messages = "";
            List<string> filespermissible = new List<string>();
            if (files.Count() <= 10)
            {
                foreach (var file in files)
                {
                    bool b = true;
                    // IsFileinUse and ValidateSelectedFileForExtension take no argument, so the
                    // current file is set here before each check.
                    parameters.FileName = file;
                    var fileValidateMessage = parameters.IsFileinUse();
                    if (string.IsNullOrWhiteSpace(fileValidateMessage))
                    {

                        // A bad extension does not stop the size checks, so one file can add more
                        // than one message.
                        if (!parameters.ValidateSelectedFileForExtension())
                        {
                            messages += $"File '{file}' is not a acceptable type!" + Environment.NewLine;
                            b = false;
                        }
                        // Bytes are turned into megabytes: 5,242,880 bytes gives 5.0.
                        var sizeOfUploadedFile = new System.IO.FileInfo(file).Length / (1024.0 * 1024.0);
                        // The kilobyte limit becomes megabytes rounded to two places, so 2048 KB
                        // gives 2.0. Without it, the global default applies.
                        var defaultUploadSize = _maxAttachmentSizeInKb != null ? Math.Round(_maxAttachmentSizeInKb.Value / 1024.0, 2) : VMService.ModuleService.GlobalSettings.DefaultAttachmentMaxSize;
                        // The extension match ignores case and includes the dot, as
                        // FileInfo.Extension returns it. A match replaces the limit chosen above,
                        // even if the new limit is larger.
                        if (CloudEntityExtensionDetails != null && CloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new System.IO.FileInfo(parameters.FileName).Extension.ToLower()))
                        {
                            var tetxt = CloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new System.IO.FileInfo(parameters.FileName).Extension.ToLower());
                            if (tetxt != null)
                            {
                                // CteMaxUploadSize is in bytes: 10,485,760 gives 10 MB. An
                                // override of 5 lowers that to 5, while an override of 20 leaves
                                // it at 10.
                                var mUpload = (tetxt.CteMaxUploadSize / (1024.0 * 1024.0));
                                if (_maxSizeToOverride != null && _maxSizeToOverride.Value < mUpload)
                                {
                                    defaultUploadSize = _maxSizeToOverride.Value;
                                }
                                else
                                {
                                    defaultUploadSize = mUpload;
                                }
                            }
                        }
                        if (sizeOfUploadedFile > defaultUploadSize)
                        {
                            messages += $"File '{file}' is greater than { defaultUploadSize } MB!" + Environment.NewLine;
                            b = false;
                        }
                        else if (sizeOfUploadedFile <= 0)
                        {
                            messages += $"File '{file}' is a 0 byte file!" + Environment.NewLine;
                            b = false;
                        }
                    }
                    else
                    {
                        // The in-use message is added as it is, and the extension and size checks
                        // are skipped for that file.
                        messages += fileValidateMessage;
                        b = false;
                    }
                    if (b)
                        filespermissible.Add(file);
                }
            }
            else
            {
                ServiceLocator.Current.GetInstance<IViewModelService>().DialogService.AlertOnUI(MessageType.Failure, "Cannot upload more than 10 files!");
                return null;
            }

            if (!string.IsNullOrWhiteSpace(messages))
                ServiceLocator.Current.GetInstance<IViewModelService>().DialogService.AlertOnUI(MessageType.Failure, messages.Trim());

            return filespermissible;
        }
        /// <summary>
        /// Only file drags count. This runs the full check, so its failure alerts also appear here,
        /// and it returns true if at least one file passes.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            if (CanAdd())
            {
                var selectedFiles = data.OfType<FileDragData>().ToList();
                var hasFileDrag = selectedFiles.Any();
                if (hasFileDrag)
                {
                    var files = CanUploadFiles(selectedFiles.Select(x => x.FileName).ToArray());
                    return files?.Any() ?? false;
                }

            }
            return false;
        }
        /// <summary>
        /// Does not check CanAdd. ExecuteAdd checks the files again, so each file is validated a
        /// second time.
        /// </summary>
        public void Drop(IEnumerable<IDragData> data)
        {
            var fileData = data.OfType<FileDragData>().ToList();
            if (ExecuteAddAction != null)
                ExecuteAddAction(fileData.Select(x => x.FileName).ToList());
            else
                ExecuteAdd(fileData.Select(x => x.FileName));
        }
        /// <summary>
        /// Subclasses must override this to turn already-checked paths into upload items.
        /// ExecuteAdd is its only caller here.
        /// </summary>
        public virtual IEnumerable<IDocumentUpload> OnItemCreation(IEnumerable<string> files)
        {
            throw new NotImplementedException("This method must be implemented");
        }
        public override void Cleanup()
        {
            if (Items != null && Items.Any())
            {
                var docs = Items.ToList();
                // Every item must implement ICleanup. Setting Items to null afterwards leaves the
                // selection to the step below.
                docs.ForEach(x => (x as ICleanup).Cleanup());
                docs.Clear();
                docs = null;
                Items = null;
            }
            if (SelectedDocument != null)
            {
                (SelectedDocument as ICleanup).Cleanup();
                SelectedDocument = null;
            }
            if(CloudEntityExtensionDetails!=null)
            {
                // Clears the list in place. When the list came from AttachmentParameters, that
                // shared list is emptied too.
                CloudEntityExtensionDetails.Clear();
                CloudEntityExtensionDetails = null;
            }
            // Dropping the commands and callbacks breaks the references from this object to the
            // view and to the caller.
            _cancelCommand = null;
            _addFileCommand = null;
            _saveCommand = null;
            _removeCommand = null;
            AfterDialogClosed = null;
            CloseAfterSaveAction = null;
            base.Cleanup();
        }
        #endregion Methods
    }
}
