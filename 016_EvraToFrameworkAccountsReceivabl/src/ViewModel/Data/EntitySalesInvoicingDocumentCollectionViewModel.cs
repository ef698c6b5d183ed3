/*
 * Holds the attachments of one entity sales invoice and backs a document list with add, delete and
 * view commands, a context menu and drag-and-drop. FromAddEditInvoice decides the mode. In
 * add/edit-invoice mode, files are screened and passed to the addDoc callback, and a deleted item
 * is removed locally before deleteDoc runs. Otherwise, new files open a separate document add/edit
 * view after limits on file count and total size, and deletion goes through the item's own Delete.
 * The full constructor also hooks selection changes to re-evaluate the commands and subscribes to
 * wrapper change messages, on each of which it refreshes and sends a refresh request for the
 * invoice list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Document;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using ViewModelBase = EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel.Menu;


namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    public class EntitySalesInvoicingDocumentCollectionViewModel : SpecialisedObservableCollection<EntitySalesInvoicingCloudDocumentWrapper>, IDropTarget
    {

        #region fields

        private List<MenuItem> _contextMenu;
        private readonly string _accountingCompanyId;
        private readonly string _invoiceId;
        private bool _canAddDeleteDoc;
        private bool _fromAddEditInvoice;
        private readonly Action<IEnumerable<string>> _addDocument;
        private readonly Action _deleteDocument;
        /// <summary>
        /// The allowed extensions and their size limits, used both for the dialog filter and for
        /// screening files.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        private RelayCommand _addCommand;
        private RelayCommand _deleteCommand;
        private RelayCommand _viewCommand;

        #endregion

        #region Properties 

        /// <summary>
        /// Built on first read, so the menu reflects FromAddEditInvoice and the add/delete flag as
        /// they stand at that moment; later changes do not rebuild it.
        /// </summary>
        public List<MenuItem> ContextMenu => _contextMenu ?? (_contextMenu = InitialiseContextMenu());
        public bool CanAddDeleteDoc
        {
            get => _canAddDeleteDoc;
            set => Set(() => _canAddDeleteDoc, ref _canAddDeleteDoc, value);
        }
        public bool FromAddEditInvoice
        {
            get => _fromAddEditInvoice;
            set => Set(() => FromAddEditInvoice, ref _fromAddEditInvoice, value);
        }

        #endregion

        #region Commands
        /// <summary>
        /// Commands are created on first access; RaiseCommandChanges reads these properties and so
        /// creates any command not yet built.
        /// </summary>
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(AddAttachments, CanAddAttachments));

        public RelayCommand DeleteCommand => _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete));

        public RelayCommand ViewCommand => _viewCommand ?? (_viewCommand = new RelayCommand(ViewFile, CanViewFile));


        #endregion


        #region Constructors
        public EntitySalesInvoicingDocumentCollectionViewModel(INavigationContext context, string accountingCompanyId, string  invoiceId, bool canAddDelete, bool fromAddEdit, Action<IEnumerable<string>> addDoc, Action deleteDoc, List<CloudEntityExtensionDetail> cloudEntityExtensionDetails) :
            base(context)
        {
            Messenger.Default.Register<EntityChangedMessage<EntitySalesInvoicingCloudDocumentWrapper>>(this, EntityUpdated);
            _accountingCompanyId = accountingCompanyId;
            _invoiceId = invoiceId;
            FromAddEditInvoice = fromAddEdit;
            // The field is written directly here, so no property-change notification is raised.
            _canAddDeleteDoc = canAddDelete;
            _addDocument = addDoc;
            _deleteDocument = deleteDoc;
            // Every selection change re-evaluates all three commands.
            OnSelectedItemChanged = RaiseCommandChanges;
            _cloudEntityExtensionDetails = cloudEntityExtensionDetails;
        }
        /// <summary>
        /// This constructor registers no messages, no callbacks and no selection hook;
        /// FromAddEditInvoice and the add/delete flag stay false, so add and delete stay disabled
        /// unless CanAddDeleteDoc is set later.
        /// </summary>
        public EntitySalesInvoicingDocumentCollectionViewModel(INavigationContext context, string accountingCompanyId, string invoiceId, List<CloudEntityExtensionDetail> cloudEntityExtensionDetails) :
           base(context)
        {
            _accountingCompanyId = accountingCompanyId;
            _invoiceId = invoiceId;
            _cloudEntityExtensionDetails = cloudEntityExtensionDetails;
        }

        #endregion

        private List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> menu = new List<MenuItem>();

            if (!FromAddEditInvoice)
            {
                // View appears only outside add/edit mode, and Delete only when adding and
                // deleting are allowed.
                menu.Add(new MenuItem { Label = "View", Command = ViewCommand, Icon = new ResourceIcon("ViewGeometry") });
            }

            if (_canAddDeleteDoc)
            {
                menu.Add(new MenuItem { Label = "Delete", Command = DeleteCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 });
            }
           
            return menu;
        }

        protected void EntityUpdated(EntityChangedMessage<EntitySalesInvoicingCloudDocumentWrapper> message)
        {
            Refresh();
            // The string is a Messenger token, so only recipients registered with the same token
            // receive this message.
            Messenger.Default.Send(new EntitySalesInvoiceHeaderWrapperViewModel() { InvId = _invoiceId }, "Refresh entity sales invoice list without changing search parameter");
        }
        private bool CanViewFile()
        {
            // Viewing needs a selected document that already has a cloud identifier.
            return SelectedItem != null && SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(SelectedItem.Entity.CloudDocumentIdentifier);
        }
        private void ViewFile()
        {
            if (CanViewFile())
            {
                AddIsBusy();
                Task.WhenAll(SelectedItem.ViewFile());
                RemoveIsBusy();
            }
        }

        private bool CanAddAttachments()
        {
            return _canAddDeleteDoc && !IsBusy;
        }
        private void AddAttachments()
        {
            if (CanAddAttachments())
            {
                // The dialog is opened for a single file; the callback continues only on a
                // confirmed choice with at least one file.
                VMService.DialogService.OpenFileDialog(EntitySalesInvoicingCloudDocumentWrapper.GetDialogParameters(false, _cloudEntityExtensionDetails),
                    (b, result) =>
                {
                    if (b == true && result.FileNames != null && result.FileNames.Any())
                    {
                        AddAttachments(result.FileNames);
                    }
                });
            }
        }

        /// <summary>
        /// Adds the chosen or dropped file names, following the mode set by FromAddEditInvoice.
        /// </summary>
        private void AddAttachments(IEnumerable<string> files)
        {
            if (FromAddEditInvoice)
            {
                // In add/edit mode only the files that pass the type and size screening reach the
                // callback, and nothing is passed when none pass.
                List<string> fileOfAcceptableTypes = EntitySalesInvoicingCloudDocumentWrapper.CanUploadFiles(files.ToArray(), _cloudEntityExtensionDetails);
                if (fileOfAcceptableTypes != null && fileOfAcceptableTypes.Any())
                {
                    _addDocument.Invoke(fileOfAcceptableTypes);
                }
            }
            else
            {
                // Collects the size in MB of every stored document and every new file, and opens
                // the view only when there are at most 10 files totalling at most 10 MB. For
                // example, 8 stored documents of 6 MB plus 2 new files of 1.5 MB give 10 files and
                // 9 MB, so the view opens; a third new file makes 11, which triggers the warning.
                List<double> cloudFileNameSizeList = this.Items.Select(d => d.Entity.DocumentSizeInBytes / 1024.0 / 1024.0).ToList();

                cloudFileNameSizeList.AddRange(files.Select(n => new System.IO.FileInfo(n).Length / 1024.0 / 1024.0));

                if (cloudFileNameSizeList.Sum(x => x) <= 10 && cloudFileNameSizeList.Count <= 10)
                {
                    
                    var fileSizeSum = cloudFileNameSizeList.Sum(x => x);

                    VMService.ModuleNavigationService.SalesInvoicing.VesselSalesInvoicingDocumentsAddEditView(NavigationContext, _accountingCompanyId, _invoiceId, files, fileSizeSum);
                }
                else
                {
                    // When only the total size is exceeded, no message is shown and no view opens.
                    if (cloudFileNameSizeList.Count > 10)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, $"Cannot upload more than {10} files.");
                    }
                }
            }
        }
        

        /// <summary>
        /// In add/edit mode an item without a cloud identifier can still be deleted, since it
        /// exists only in this list.
        /// </summary>
        private bool CanDelete()
        {
            return _canAddDeleteDoc && SelectedItem != null && !IsBusy &&
                   ((SelectedItem.Entity != null &&
                    !string.IsNullOrWhiteSpace(SelectedItem.Entity.CloudDocumentIdentifier)) || FromAddEditInvoice);
        }
        private async void Delete()
        {
            if (CanDelete())
            {
                if (FromAddEditInvoice)
                {
                    // Removes the item locally and then calls the callback, which receives no
                    // arguments.
                    Remove(SelectedItem);
                    _deleteDocument?.Invoke();
                }
                else
                {
                    AddIsBusy();
                    await SelectedItem.Delete();
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Dropping is allowed only if at least one dropped file passes the screening and adding is
        /// enabled; the screening can show its error alert while this check runs.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            List<FileDragData> fileData = data.OfType<FileDragData>().ToList();
            if (fileData.Any())
            {
                List<string> fileOfAcceptableTypes = EntitySalesInvoicingCloudDocumentWrapper.CanUploadFiles(fileData.Select(x => x.FileName).ToArray(), _cloudEntityExtensionDetails);

                return fileOfAcceptableTypes != null && fileOfAcceptableTypes.Any() && CanAddAttachments();
            }
            return false;
        }

        /// <summary>
        /// Performs no checks of its own and passes every dropped file name to AddAttachments.
        /// </summary>
        public void Drop(IEnumerable<IDragData> data)
        {
            List<FileDragData> files = data.OfType<FileDragData>().ToList();

            AddAttachments(files.Select(x => x.FileName));
        }

        /// <summary>
        /// Replaces the current cancellation token with a new one and loads nothing here.
        /// </summary>
        public override void Refresh()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
        }
        
        /// <summary>
        /// Searches only finished uploads of the entity sales invoice category for the given
        /// company, with the ids in MatchIds as the matched identifiers.
        /// </summary>
        public async Task<List<CloudDocumentSearchResponse>> GetCloudDocumentList(List<string> MatchIds,string accountingCompanyId, CancellationToken token)
        {
            return await ServiceLocator.Current.GetInstance<IViewModelService>().DataService.SolmeLixDocumentServiceAPI.CloudDocumentSearch(new CloudDocumentSearchRequest
            {
                MatchedIdentifiers = MatchIds,
                DocumentCategories = new List<DocumentCategory> { DocumentCategory.EntitySalesInvoice },
                Status = CloudUploadStatus.CloudFinishedUploading,
                FieldInfo = new DataServices.Shared.Contracts.Common.FieldInfo(CloudDocumentFieldIndex.CoyId),
                FieldValue = accountingCompanyId,
            }, token);
        }
        
        /// <summary>
        /// The selected item is ignored, and all three commands are re-evaluated.
        /// </summary>
        public void RaiseCommandChanges(EntitySalesInvoicingCloudDocumentWrapper selectedItem)
        {
            AddCommand?.RaiseCanExecuteChanged();
            DeleteCommand?.RaiseCanExecuteChanged();
            ViewCommand?.RaiseCanExecuteChanged();
        }

        #region IDisposable

        public override void Cleanup()
        {
            // Reading ContextMenu builds the menu if it does not exist yet; dropping the command
            // fields makes the next access create new commands.
            ContextMenu?.Clear();
            _addCommand = null;
            _viewCommand = null;
            _deleteCommand = null;

            base.Cleanup();
        }


        #endregion
    }
}
