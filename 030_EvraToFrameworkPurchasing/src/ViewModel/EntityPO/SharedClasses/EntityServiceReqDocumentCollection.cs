/*
 * Manages the list of technical documents attached to a service request and opens the add/edit
 * dialog for them. Files come either from the file dialog in ExecuteAdd or from drag and drop.
 * Both paths use the allowed extensions that Refresh loads through GetAllowedExtension, and
 * AddAttachments then sends the chosen files with the parent, stage and category ids as a
 * parameter dictionary. ExecuteEdit sends a copy of the chosen document through the same
 * navigation with no files, which the dialog treats as edit mode. An item is deleted only after
 * the user confirms.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses
{
    public class EntityServiceReqDocumentCollection : BaseEntityCollection<EntityServiceTechnicalDocumentWrapper>, IDropTarget
    {
        private string _parentId;
        private string _categoryId;
        private string _eosId;
        /// <summary>
        /// Allowed extensions, loaded once by GetAllowedExtension; null or empty until Refresh has
        /// run. Used with _fileFilterString to check dropped or picked files.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        /// <summary>
        /// File dialog filter built from _cloudEntityExtensionDetails; stays null when no
        /// extensions are loaded.
        /// </summary>
        private string _fileFilterString;
        public EntityServiceReqDocumentCollection(INavigationContext context, string parentId, string categoryId) : base(context)
        {
            this._parentId = parentId;
            this._categoryId = categoryId;
            // The view command has not been created yet, so only the base commands are refreshed
            // here.
            RaiseCommandChanges();
        }
        /// <summary>
        /// The extra stage id is forwarded as "PurchaseOrderStage"; the other constructors leave it
        /// null, so that key is never sent.
        /// </summary>
        public EntityServiceReqDocumentCollection(INavigationContext context, string parentId, string eosId, string categoryId) : base(context)
        {
            this._parentId = parentId;
            this._categoryId = categoryId;
            this._eosId = eosId;
            RaiseCommandChanges();
        }

        #region Constructors

        public EntityServiceReqDocumentCollection()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Command properties

        private RelayCommand _viewFileCommand;
        /// <summary>
        /// Created on first access; CanViewFile enables it only while an item is selected.
        /// </summary>
        public RelayCommand ViewFileCommand { get { return _viewFileCommand ?? (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile)); } }
        private bool CanViewFile()
        {
            return SelectedItem != null;
        }

        private void ViewFile()
        {
            if (CanViewFile())
            {
                // The file name is treated as a local path: if no file exists there, nothing
                // happens; otherwise Process.Start opens it.
                if (File.Exists(SelectedItem.FileName))
                {
                    Process.Start(SelectedItem.FileName);
                }
            }
        }

        #endregion

        #region Drag & Drop

        /// <summary>
        /// Only file drags count. The drop is accepted when at least one dragged file name passes
        /// CanUploadFiles with the current filter and extension list; other drag data, an empty set
        /// or null is refused.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            if (data != null && data.Any())
            {
                List<FileDragData> fileDataList = data.OfType<FileDragData>().ToList();

                bool hasFileDatas = fileDataList.Any();

                if (hasFileDatas)
                {
                    var result = EntityServiceTechnicalDocumentWrapper.CanUploadFiles(fileDataList.Select(x => x.FileName).ToArray(), _fileFilterString, _cloudEntityExtensionDetails);
                    return result != null && result.Any();

                }
            }
            return false;
        }

        /// <summary>
        /// Only the dropped files that pass the extension check are passed on.
        /// </summary>
        public void Drop(IEnumerable<IDragData> data)
        {
            // The extension check runs again here rather than relying on CanDrop, and if no file
            // passes, no dialog opens.
            List<FileDragData> fileDataList = data.OfType<FileDragData>().ToList();
            var result = EntityServiceTechnicalDocumentWrapper.CanUploadFiles(fileDataList.Select(x => x.FileName).ToArray(), _fileFilterString, _cloudEntityExtensionDetails);
            if (result != null && result.Any())
            {
                AddAttachments(result);
            }
        }

        #endregion
        #region "Add Model"

        private void AddAttachments(IEnumerable<string> files)
        {
            // Keys match what the dialog's RefreshAsync reads: a non-null FilesToUpload makes it
            // add mode. The stage and category keys are added only when set, so otherwise the
            // dialog sees them as absent.
            Dictionary<string, object> parameter = new Dictionary<string, object>();
            parameter.Add("ParentId", this._parentId);
            parameter.Add("FilesToUpload", files.ToList());
            parameter.Add("SelectedDocument", null);
            if (!string.IsNullOrWhiteSpace(_eosId)) 
            {
                parameter.Add("PurchaseOrderStage", _eosId);
            }
            if (!string.IsNullOrWhiteSpace(_categoryId))
            {
                parameter.Add("CategoryId", _categoryId);
            }
            VMService.ModuleNavigationService.Purchasing.NavigateAddEditServiceReqDocument(this.NavigationContext, parameter);
        }
        private async Task GetAllowedExtension(CancellationToken token)
        {
            try
            {
                // The service is called only while the cached list is null or empty; a cancelled
                // call leaves the cache as it was.
                if (_cloudEntityExtensionDetails == null || !_cloudEntityExtensionDetails.Any())
                {
                    _cloudEntityExtensionDetails = (await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000148", null, token)).ToList();
                }
            }
            catch (OperationCanceledException)
            {
                // Once task was cancelled.                
            }
            // Builds a file dialog filter of name|pattern pairs plus a combined entry. For
            // example, details (PDF, .pdf) and (Text, .txt) give "PDF|*.pdf|Text|*.txt|", which is
            // trimmed to "PDF|*.pdf|Text|*.txt" and then becomes "PDF|*.pdf|Text|*.txt|All
            // Files|*.pdf;*.txt".
            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any())
            {
                string fileFilters = String.Empty;
                List<string> allFileFilters = new List<string>();
                foreach (var item in _cloudEntityExtensionDetails)
                {
                    allFileFilters.Add("*" + item.DetExtension);
                    fileFilters += item.DetName + "|*" + item.DetExtension + "|";
                }
                fileFilters = fileFilters.Trim('|');
                if (allFileFilters != null && allFileFilters.Any())
                {
                    fileFilters = fileFilters + "|All Files|" + string.Join(";", allFileFilters);
                }
                _fileFilterString = fileFilters;
            }
        }
        protected override void ExecuteAdd()
        {
            // Only an explicit true result with at least one chosen file opens the add dialog;
            // cancel or null does nothing.
            VMService.DialogService.OpenFileDialog(EntityTechnicalDocumentViewModel.GetDialogParameters(_fileFilterString, _cloudEntityExtensionDetails), (bool? isValid, FileDialogParameters result) =>
            {
                if (isValid == true)
                {
                    if (result.FileNames != null && result.FileNames.Any())
                    {
                        AddAttachments(result.FileNames);
                    }
                }
            });
        }
        #endregion
        #region "Edit Model"

        protected override void ExecuteEdit(EntityServiceTechnicalDocumentWrapper item)
        {
            if (CanEdit() && item != null && item.Entity != null)
            {
                // Only the id, title, description and category fields are copied into a new
                // document, so the dialog works on this copy rather than on the item in the list.
                EvraTo.Contracts.Custom.EntityPurchasing.EntityTechnicalDocument selectedDocument = new EntityTechnicalDocument()
                {
                    TechnicalDocumentId = item.Entity.TechnicalDocumentId,
                    Title = item.Entity.Title,
                    Description = item.Entity.Description,
                    CategoryId = item.Entity.CategoryId,
                    CategoryName = item.Entity.CategoryName
                };
                Dictionary<string, object> parameter = new Dictionary<string, object>();
                parameter.Add("ParentId", this._parentId);
                // A null file list is what makes the dialog take its edit branch.
                parameter.Add("FilesToUpload", null);
                parameter.Add("SelectedDocument", selectedDocument);
                if (!string.IsNullOrWhiteSpace(_eosId))
                {
                    parameter.Add("PurchaseOrderStage", _eosId);
                }
                if (!string.IsNullOrWhiteSpace(_categoryId))
                {
                    parameter.Add("CategoryId", _categoryId);
                }
                VMService.ModuleNavigationService.Purchasing.NavigateAddEditServiceReqDocument(this.NavigationContext, parameter);
            }

        }
        #endregion
        #region "Delete Model"
        protected override Task ExecuteDelete(EntityServiceTechnicalDocumentWrapper item)
        {
            // The confirmation runs asynchronously: the returned task is already complete, and the
            // item is removed later in the Closed callback, only when the answer is true.
            DialogParameters parameter = new DialogParameters()
            {
                Content = "Are you sure you want to delete this attachment?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (bool? value) =>
                {
                    if (object.Equals(value, true))
                    {
                        Remove(item);
                        // Lets commands such as ViewFile re-check their state after the removal.
                        RaiseCommandChanges();
                    }
                }
            };

            VMService.DialogService.Confirm(parameter);
            return Task.FromResult<EntityServiceTechnicalDocumentWrapper>(null);
        }
        #endregion

        protected override void RaiseCommandChanges()
        {
            // The view command is created lazily, so it is notified only once it exists.
            if (_viewFileCommand != null)
                _viewFileCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Refresh only awaits GetAllowedExtension, which fills the extension cache and the file
        /// filter.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            await GetAllowedExtension(token);
        }
        /// <summary>
        /// Drops the command and the cached extension list before the base cleanup; a later Refresh
        /// would fetch the extensions again.
        /// </summary>
        public override void Cleanup()
        {           
            _viewFileCommand = null;
            if (_cloudEntityExtensionDetails != null) 
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }
            base.Cleanup();
        }
    }

    
}
