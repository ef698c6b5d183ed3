/*
 * Lists the supporting documents stored for one NOI fund-request item and lets the user add, view
 * and delete them. On refresh it copies the company and id values from Parameter, loads the
 * allowed upload extensions into a file-dialog filter string, then fetches the item's documents
 * and keeps only those whose FrmId matches. New files, whether picked in the open-file dialog or
 * dropped on the list, are not uploaded here. They are passed as a dictionary to the add-documents
 * navigation. View and delete are delegated to the selected wrapper. Any EntityChangedMessage for
 * the wrapper type reloads the list until Cleanup unregisters the handler.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.DocumentAPI;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.NOIDashboard.Documents
{
    /// <summary>
    /// Collection view model for NOI supporting documents with file attachment, view and delete functionality.
    /// </summary>
    public class NOIDocumentCollectionViewModel : BaseEntityCollection<NOIDocumentsWrapperViewModel>, IDropTarget
    {
        private NOIDocumentsWrapperViewModel _selectedItem;
        /// <summary>
        /// Cached extension details, fetched only while this is null or empty, so a non-empty
        /// result is reused on later refreshes; cleared in Cleanup.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;        
        /// <summary>
        /// Filter string built by GetAllowedExtension; it stays null until extensions have loaded
        /// and is passed to both the file dialog and the add-documents dictionary.
        /// </summary>
        private string _fileFilterString;
        private string _accountingCompanyId;
        /// <summary>
        /// _frmId filters the fetched documents and is sent with new uploads, while _frdId selects
        /// which item's documents are fetched.
        /// </summary>
        private string _frmId;
        private string _frdId;
        private RelayCommand _viewFileCommand;
        private RelayCommand _deleteCommand;

        /// <summary>
        /// Gets/Sets the selected NOI document item
        /// </summary>
        public NOIDocumentsWrapperViewModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
           set
            {
                Set(() => SelectedItem, ref _selectedItem, value);
                // A selection change re-queries CanExecute on Add, Delete and View, so bound menu
                // items follow whatever the new selection allows.
                RaiseCommandChange();
            }
        }

        /// <summary>
        /// Gets/Sets the NOI Period Vessel Details wrapper.
        /// </summary>
        public NOIPeriodVesselDetailsWrapperViewModel Parameter { get; set; }

        /// <summary>
        /// Gets the command to view the selected file.
        /// </summary>
        public RelayCommand ViewFileCommand
        {
            get
            {
                // Created once and then reused, so RaiseCanExecuteChanged in RaiseCommandChange
                // reaches the same instance that the menu binds to.
                return _viewFileCommand ?? (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile));
            }
        }

        /// <summary>
        /// Gets the command to delete the selected file.
        /// </summary>
        public RelayCommand DeleteCommand
        {
            get
            {
                return _deleteCommand ?? (_deleteCommand = new RelayCommand(DeleteFile, CanDeleteFile));
            }
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="NOIDocumentCollectionViewModel"/>.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        public NOIDocumentCollectionViewModel(INavigationContext context, NOIPeriodVesselDetailsWrapperViewModel parameter) : base(context)
        {
            // The registration stays active until Cleanup unregisters it with the same message
            // type and handler.
            Messenger.Default.Register<EntityChangedMessage<NOIDocumentsWrapperViewModel>>(this, DocumentListUpdated);
            this.Parameter = parameter;
        }

        /// <summary>
        /// Refresh the data collection.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        protected async override Task Refresh(CancellationToken token)
        {
            // With no Parameter the refresh does nothing, leaving the ids and the list as they
            // were.
            if (this.Parameter != null)
            {
                _accountingCompanyId = Parameter.CoyId;
                _frmId = Parameter.FrmId;
                _frdId = Parameter.FrdId;
                // The two loads run one after the other; the token passed to Refresh reaches only
                // the extension load, because GetDocuments creates its own token.
                await GetAllowedExtension(token);
                await GetDocuments();
            }
        }

        /// <summary>
        /// Get all exist documents under selected NOI.
        /// </summary>
        /// <returns></returns>
        private async Task GetDocuments()
        {
            List<FundReqNOIDocumentDetails> documentslists = null;

            // The current token is released and a new one created before each fetch, so every call
            // works with its own token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // With a blank _frdId no call is made, documentslists stays null, and nothing is
            // added.
            if (!string.IsNullOrWhiteSpace(_frdId))
            {
                AddIsBusy();
                try
                {
                    documentslists = await VMService.DataService.SSFinanceAPI.GetFundPeriodNoiItemDoc(_frdId, token);
                }
                catch (OperationCanceledException)
                {
                    // On cancellation the method returns without adding rows; the finally block
                    // still calls RemoveIsBusy, keeping the busy count balanced.
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (documentslists != null && documentslists.Any())
            {
                // Only rows whose FrmId equals _frmId become wrappers; for example, three returned
                // rows with one match add one wrapper. FileName fills both the description and the
                // filename, and UpdatedDate keeps only the date part.
                this.AddRange(documentslists.Where(y => y.FrmId == _frmId).Select(x => new NOIDocumentsWrapperViewModel()
                {
                    CloudDocumentIdentifier = x.EttId,
                    FrmId = this._frmId,
                    DocumentDescription = x.FileName,
                    CoyId = x.CoyId,
                    DocumentFilename = x.FileName,
                    UpdatedDate = x.UpdatedOn.Value.Date,
                    UploadBy = x.UpdatedBy,
                }).ToList());
            }
        }

        /// <summary>
        /// Get allowed extension from configuration.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetAllowedExtension(CancellationToken token)
        {
            try
            {
                // An empty result counts as not loaded, so it is requested again on the next
                // refresh.
                if (_cloudEntityExtensionDetails == null || !_cloudEntityExtensionDetails.Any())
                {
                    _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000201", null, token);
                }
            }
            catch (OperationCanceledException)
            {
                // If the load is canceled, the existing filter string is left unchanged.
                return;
            }
            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any())
            {
                // Each extension adds a "name|*ext|" pair. For example, ("PDF", ".pdf") and
                // ("Word", ".docx") give "PDF|*.pdf|Word|*.docx|". The trim drops the trailing
                // pipe, and "|All Files|*.pdf;*.docx" is then appended as the last choice.
                string fileFilters = string.Empty;
                List<string> allFileFilters = new List<string>();
                foreach (var item in _cloudEntityExtensionDetails)
                {
                    allFileFilters.Add("*" + item.DetExtension);
                    fileFilters = fileFilters + item.DetName + "|*" + item.DetExtension + "|";
                }
                fileFilters = fileFilters.Trim('|');
                if (allFileFilters != null && allFileFilters.Any())
                {
                    fileFilters = fileFilters + "|All Files|" + String.Join(";", allFileFilters);
                }
                _fileFilterString = fileFilters;
            }
        }

        /// <summary>
        /// Open add document window to attach files.
        /// </summary>
        protected override void ExecuteAdd()
        {
            // The callback proceeds only when the dialog result is true and at least one file was
            // chosen; a canceled dialog adds nothing.
            VMService.DialogService.OpenFileDialog(NOIDocumentsWrapperViewModel.GetDialogParameters(_fileFilterString, _cloudEntityExtensionDetails), (b, result) =>
            {
                if (b == true && result.FileNames != null && result.FileNames.Any())
                {
                    AddAttachments(result.FileNames);
                }
            });
        }

        /// <summary>
        /// Add selected attachments.
        /// </summary>
        /// <param name="files"></param>
        private void AddAttachments(IEnumerable<string> files)
        {
            // These keys are read by NOIDocumentsDialogViewModel.Refresh, which casts
            // FilesToUpload to List<string>, so it must stay a List. Null ids are sent as empty
            // strings.
            Dictionary<string, object> dict = new Dictionary<string, object>
            {
                {"DocumentId", null },
                {"AccountingCompanyId",  _accountingCompanyId ?? string.Empty },
                {"FrmID",  _frmId ?? string.Empty },
                {"FilesToUpload", files != null ?  files.ToList() : new List<string>() },
                {"FileExtensions",  _fileFilterString }
            };
            VMService.ModuleNavigationService.AccountMaintenance.NOIDashboardAddDocuments(NavigationContext, dict);
        }

        /// <summary>
        /// Returns True if user can delete file or not.
        /// </summary>
        /// <returns></returns>
        protected bool CanDeleteFile()
        {
            // Both checks are needed: with no selection nothing can be deleted, and otherwise the
            // selected wrapper decides.
            return SelectedItem != null && SelectedItem.CanDeleteFile();
        }

        /// <summary>
        /// Delete Document
        /// </summary>
        public void DeleteFile()
        {
            // The guard is repeated because DeleteFile is public and can be called without going
            // through the command.
            if (CanDeleteFile())
            {
                SelectedItem.DeleteFile();
            }
        }

        /// <summary>
        /// Returns True if user can view file or not.
        /// </summary>
        /// <returns></returns>
        private bool CanViewFile()
        {
            return SelectedItem != null && SelectedItem.CanViewFile();
        }

        /// <summary>
        /// Open document properties to view file contents.
        /// </summary>
        public void ViewFile()
        {
            if (this.CanViewFile())
            {
                this.SelectedItem.ViewAttachedFile();
            }
        }

        /// <summary>
        /// Query if the collection can accept the files that have been dropped on it
        /// </summary>
        /// <param name="data"></param>
        /// <returns>True if can accept the dropped files otherwise false</returns>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // Only file drags are considered. The drop is accepted when ValidateFiles returns at
            // least one name; a null or empty result refuses it.
            List<FileDragData> files = data.OfType<FileDragData>().ToList();

            if (files.Any())
            {
                List<string> validataFiles = NOIDocumentsWrapperViewModel.ValidateFiles(files.Select(x => x.FileName).ToArray());
                return validataFiles != null ? validataFiles.Any() : false;
            }

            return false;
        }

        /// <summary>
        /// Handle the scenario in which the files are dropped
        /// </summary>
        /// <param name="data"></param>
        public void Drop(IEnumerable<IDragData> data)
        {
            List<FileDragData> files = data.OfType<FileDragData>().ToList();

            // Names are passed on without validation here; the add-documents dialog validates them
            // again and closes when none pass.
            AddAttachments(files.Select(x => x.FileName));
        }

        /// <summary>
        /// Initialise the context menu for a document.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            // The menu items use the same cached command instances, so their enabled state follows
            // the selection through RaiseCommandChange.
            List<MenuItem> menuItems = new List<MenuItem>()
            {
                new MenuItem()
                {
                    Label = "View",
                    Command = ViewFileCommand,
                    Icon = new ResourceIcon("ViewGeometry")
                },
                new MenuItem()
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16,
                }
            };
            return menuItems;
        }

        /// <summary>
        /// Notify command if there are changes.
        /// </summary>
        private void RaiseCommandChange()
        {
            // AddCommand comes from the base collection and is refreshed together with the two
            // file commands.
            AddCommand.RaiseCanExecuteChanged();
            DeleteCommand.RaiseCanExecuteChanged();
            ViewFileCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Refresh document list.
        /// </summary>
        /// <param name="message"></param>
        protected void DocumentListUpdated(EntityChangedMessage<NOIDocumentsWrapperViewModel> message)
        {
            // Any message of this type reloads the list, whichever instance sent it.
            Refresh();
        }

        /// <summary>
        /// Clean up.
        /// </summary>
        public override void Cleanup()
        {
            // Selection, parameter and cache are released first, then the messenger handler is
            // removed, and the base cleanup runs last.
            if (SelectedItem != null)
            {
                SelectedItem.Cleanup();
                SelectedItem = null;
            }
            if (Parameter != null)
            {
                Parameter.Cleanup();
                Parameter = null;
            }
            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }
            Messenger.Default.Unregister<EntityChangedMessage<NOIDocumentsWrapperViewModel>>(this, DocumentListUpdated);
            base.Cleanup();
        }
    }
}
