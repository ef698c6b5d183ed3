/*
 * Keeps the list of cloud documents attached to one accounting company, and offers viewing,
 * deleting and adding them. Refresh starts loading the allowed file extensions, then searches for
 * registered Accounts-category documents matched to the company id and replaces the items with
 * wrappers. Both adding paths, the open-file dialog and drag-and-drop, end in a navigation to the
 * add-attachment page with the chosen file names. An entity-changed message for the wrapper type
 * reloads the list, and Cleanup unregisters from these messages. Changing the selection
 * re-evaluates the enabled state of every command.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyDocuments
{
    /// <summary>
    /// Attachment Collection consist of the list of <c>AccountCompanyCloudDocumentWrapper</c>.
    /// </summary>
    public class AccountCompanyDocumentCollectionViewModel :
        SpecialisedObservableCollection<AccountCompanyCloudDocumentWrapper>, IDropTarget
    {
        /// <summary>
        /// Set by the constructor; while it is null, nothing is searched and adding is disabled.
        /// </summary>
        string _accountingCompanyId;
        AccountCompanyCloudDocumentWrapper _selectedItem;
        List<MenuItem> _contextMenu;
        List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        /// <summary>
        /// Built by GetAllowedExtension and handed to the open-file dialog.
        /// </summary>
        string _fileFilter;

        /// <summary>
        /// The document that is selected.
        /// </summary>
        public AccountCompanyCloudDocumentWrapper SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                Set(() => SelectedItem, ref _selectedItem, value);
                // Delete and View depend on the selection, so all commands re-check whether they
                // can run.
                RaiseCommandChange();
            }
        }

        /// <summary>
        /// Context Menu for the Account Company Document.
        /// </summary>
        public List<MenuItem> ContextMenu { get { return _contextMenu ?? (_contextMenu = InitialiseContextMenu()); } }
        /// <summary>
        /// Cloud Entity Extension Details.
        /// </summary>
        public List<CloudEntityExtensionDetail> CloudEntityExtensionDetails
        {
            get { return _cloudEntityExtensionDetails; }
            set { Set(() => CloudEntityExtensionDetails, ref _cloudEntityExtensionDetails, value); }
        }

        private RelayCommand _addCommand;
        /// <summary>
        /// Add attachments command
        /// </summary>
        public RelayCommand AddCommand
        {
            get
            {
                // Commands are created lazily with their can-execute checks; Cleanup nulls them.
                return _addCommand ?? (_addCommand = new RelayCommand(AddAttachments, CanAddAttachments));
            }
        }

        private RelayCommand _deleteCommand;
        /// <summary>
        /// Delete attachment command
        /// </summary>
        public RelayCommand DeleteCommand
        {
            get
            {
                return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete));
            }
        }

        private RelayCommand _viewFileCommand;
        /// <summary>
        /// View file command
        /// </summary>
        public RelayCommand ViewFileCommand
        {
            get
            {
                return _viewFileCommand ?? (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile));
            }
        }

        /// <summary>
        /// Class constructor for Attachment Collection.
        /// </summary>
        /// <param name="context">Navigation Context</param>
        /// <param name="accountingCompanyId">Accounting Company Id</param>
        public AccountCompanyDocumentCollectionViewModel(INavigationContext context, string accountingCompanyId)
            : base(context)
        {
            // Any change message for the wrapper type triggers a full Refresh until Cleanup
            // unregisters the same handler.
            Messenger.Default.Register<EntityChangedMessage<AccountCompanyCloudDocumentWrapper>>(this, EntityUpdated);
            _accountingCompanyId = accountingCompanyId;
        }

        /// <summary>
        /// Parameterless constructor used by the designer; it adds a sample item only in design
        /// mode.
        /// </summary>
        public AccountCompanyDocumentCollectionViewModel()
        {
            if (IsInDesignMode)
            {
                Items.Add(new AccountCompanyCloudDocumentWrapper(NavigationContext, new CloudDocumentSearchResponseViewModel() { CloudDocumentIdentifier = "GLAS00143653", DocumentFilename = "ARCAD.pdf", UploadDate = DateTime.Now }));
            }
        }

        public override async void Refresh()
        {
            // The extension load is started but not awaited, so it runs alongside the search
            // below, and each adds its own busy marker.
            Task cloudExtension = GetAllowedExtension();

            try
            {
                AddIsBusy();

                // With no company id, nothing is loaded and the existing items stay as they are.
                if (_accountingCompanyId != null)
                {
                    CloudDocumentSearchRequest cloudRequest = new CloudDocumentSearchRequest()
                    {
                        DocumentCategories = new List<DocumentCategory>
                        {
                            DocumentCategory.Accounts
                        },
                        MatchedIdentifiers = new List<string>
                        {
                            _accountingCompanyId
                        },
                        Status = CloudUploadStatus.Registered
                    };

                    // A new token is created for this search; cancellation ends in the empty catch
                    // below.
                    CancellationToken cancelToken = CreateCurrentCancelationToken();

                    List<CloudDocumentSearchResponse> documentList = await VMService.DataService.SolmeLixDocumentServiceAPI.CloudDocumentSearch(cloudRequest, cancelToken);

                    // The old wrappers are cleaned up before the list is cleared, so they release
                    // their resources.
                    if (Items != null)
                    {
                        CleanupItems();
                        this.Clear();
                    }

                    // Reverse flips the service order; if the service returns A, B, C, the list
                    // shows C, B, A.
                    AddRange(documentList.Select(x => new AccountCompanyCloudDocumentWrapper(NavigationContext, new CloudDocumentSearchResponseViewModel(x, NavigationContext))).Reverse());
                
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Runs on success, on cancellation and on any other exception, so the busy marker
                // is always removed.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Initialise Context menu for Attachment Collection
        /// </summary>
        /// <returns> It returns list of ContextMenu</returns>
        List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> contextMenu = new List<MenuItem>();

            // View is always offered.
            contextMenu.Add(new MenuItem() { Label = "View", Command = ViewFileCommand, Icon = new ResourceIcon("ViewGeometry") });
              
            // Delete is offered only when at least one of these three module security keys grants
            // permission.
            if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E2046338-8476-486E-90B0-6EB685BCF250").Permission ||
                VMService.ModuleService.GetSecurityKey("AccountMaintenance", "AD5528DC-BC28-492C-A1B0-ED8B64875F7A").Permission ||
                VMService.ModuleService.GetSecurityKey("AccountMaintenance", "99696063-F3AA-4AE9-AC2F-049053FB0177").Permission)
            {
                contextMenu.Add(new MenuItem() { Label = "Delete", Command = DeleteCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 });
            }

            return contextMenu;
        }

        /// <summary>
        /// Check whether the user can delete an item
        /// </summary>
        /// <returns></returns>
        bool CanDelete()
        {
            // Needs both a selection and the wrapper's own permission to delete.
            return SelectedItem != null && SelectedItem.CanDeleteFile();
        }

        /// <summary>
        /// Delete item
        /// </summary>
        void Delete()
        {
            // Rechecks the guard because Execute can be called even when CanExecute has not been
            // consulted.
            if (CanDelete())
            {
                AddIsBusy();

                SelectedItem.DeleteFile();
                
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Check whether to Add Attachments
        /// </summary>
        /// <returns> It returns true if the accounting company id has a value </returns>
        bool CanAddAttachments()
        {
            return _accountingCompanyId != null;
        }

        /// <summary>
        /// Add Attachments
        /// </summary>
        void AddAttachments()
        {
            if (CanAddAttachments())
            {
                VMService.DialogService.OpenFileDialog(AccountCompanyCloudDocumentWrapper.GetDialogParameters(_fileFilter, _cloudEntityExtensionDetails), (b, result) =>
                {
                    // Goes on only when the dialog was confirmed and at least one file was chosen.
                    if (b == true && result.FileNames != null && result.FileNames.Any())
                    {
                        AddAttachments(result.FileNames);
                    }
                });
            }
        }

        /// <summary>
        /// Add Attachments - Navigate to Add attachments page
        /// </summary>
        /// <param name="files">The files to be attached to be navigated.If is null; the attachment screen can be added</param>
        void AddAttachments(IEnumerable<string> files)
        {
            // Both the dialog path and the drop path end here, passing the company id along with
            // the file names.
            VMService.ModuleNavigationService.AccountMaintenance.AccountCompanyNavigateAddAttachment(NavigationContext, _accountingCompanyId, files);
        }

        /// <summary>
        /// Check whether the user can view file attachment
        /// </summary>
        /// <returns></returns>
        bool CanViewFile()
        {
            return SelectedItem != null && SelectedItem.CanViewFile();
        }

        /// <summary>
        /// View the file attachment item
        /// </summary>
        void ViewFile()
        {
            if (CanViewFile())
            {
                SelectedItem.ViewAttachedFile();                
            }
        }

        /// <summary>
        /// Raise Command Change
        /// </summary>
        void RaiseCommandChange()
        {
            AddCommand.RaiseCanExecuteChanged();
            DeleteCommand.RaiseCanExecuteChanged();
            ViewFileCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Determines if the data can be dropped.
        /// </summary>
        /// <param name="data">The data sourced from the drag action. </param>
        /// <returns></returns>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // Only file drags count; any other drag data is ignored.
            List<FileDragData> fileData = data.OfType<FileDragData>().ToList();

            if (fileData.Any())
            {
                List<string> canUploadFiles = AccountCompanyCloudDocumentWrapper.CanUploadFiles(fileData.Select(x => x.FileName).ToArray());

                // Allows the drop only when the wrapper accepts at least one of the files; for
                // example, two files it rejects give false.
                return canUploadFiles != null && canUploadFiles.Any();
            }
            return false;
        }

        /// <summary>
        /// Drops the specified data.
        /// </summary>
        /// <param name="data">The data sourced from the drag action.</param>
        public void Drop(IEnumerable<IDragData> data)
        {
            // Every dropped file name is passed on; only CanDrop filters them.
            List<FileDragData> fileData = data.OfType<FileDragData>().ToList();

            //Navigate to Add document
            AddAttachments(fileData.Select(x => x.FileName));
        }

        /// <summary>
        /// Entity Updated
        /// </summary>
        /// <param name="message">Message notifying update</param>
        protected void EntityUpdated(EntityChangedMessage<AccountCompanyCloudDocumentWrapper> message)
        {
            // Any change message reloads the whole list.
            Refresh();
        }

        /// <summary>
        /// Loads the allowed extensions and builds the file filter
        /// </summary>
        /// <returns></returns>
        public async Task GetAllowedExtension()
        {
            // Takes the current token instead of creating a new one.
            CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                // Extensions are fetched only while none are cached, so later refreshes reuse the
                // first list.
                if (_cloudEntityExtensionDetails == null || !_cloudEntityExtensionDetails.Any())
                {
                    _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000012", null, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // A filter is still built after a cancelled fetch, as long as an earlier list exists.
            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any())
            {
                string fileFilters = String.Empty;
                List<string> allFileFilters = new List<string>();

                foreach (CloudEntityExtensionDetail item in _cloudEntityExtensionDetails)
                {
                    allFileFilters.Add("*" + item.DetExtension);
                    // For (PDF, .pdf) and (Word, .docx), this gives "PDF|*.pdf|Word|*.docx|".
                    fileFilters = fileFilters + item.DetName + "|" + "*" + item.DetExtension + "|";
                }

                // Trimming drops the trailing separator, giving "PDF|*.pdf|Word|*.docx".
                fileFilters = fileFilters.Trim('|');

                if (allFileFilters != null && allFileFilters.Any())
                {
                    // This adds a combined entry, giving "…|All Files|*.pdf;*.docx".
                    fileFilters = fileFilters + "|All Files|" + String.Join(";", allFileFilters);
                }

                // With no extension details, the previous filter is left unchanged.
                _fileFilter = fileFilters;
            }
        }

        /// <summary>
        /// Cleanup resources.
        /// </summary>
        public override void Cleanup()
        {
            // Setting the selection to null goes through the setter, which also refreshes the
            // commands.
            if (SelectedItem != null)
            {
                SelectedItem.Cleanup();
                SelectedItem = null;
            }

            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            if(_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }            

            // The context menu has already been cleared above, so dropping the commands here
            // leaves no menu item holding them.
            _addCommand = null;
            _deleteCommand = null;
            _viewFileCommand = null;

            // Unregisters so the messenger no longer calls Refresh on this instance.
            Messenger.Default.Unregister<EntityChangedMessage<AccountCompanyCloudDocumentWrapper>>(this, EntityUpdated);

            base.Cleanup();
        }
    }
}
