/*
 * Holds the attached documents for one accounting company and voucher, and lets the user view, add
 * and remove them. GetData loads two sources: uploaded cloud documents in the fixed-asset transfer
 * JV category matched to the voucher, and invoice documents from the accounts service. It then
 * replaces the collection's contents with them and selects the first item. Files picked in a
 * dialog or dropped onto the view are screened by CloudDocumentWrapper.CanUploadFiles and appended
 * as new wrappers. Changing SelectedItem re-evaluates whether the view and delete commands are
 * enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// The collection itself is the document list, and IDropTarget lets files be dropped straight
    /// onto it.
    /// </summary>
    public class DocumentCollectionViewModel : SpecialisedObservableCollection<CloudDocumentWrapper>, IDropTarget
    {
        #region "Variables"
        /// <summary>
        /// GetData loads nothing when this or the voucher number is null or whitespace.
        /// </summary>
        private readonly string _accountingCompanyId;
        private readonly string _voucherNo;

        private CloudDocumentWrapper _selectedItem;
        private List<MenuItem> _contextMenu;
        /// <summary>
        /// Set only in the constructor; it decides which single entry the context menu offers.
        /// </summary>
        private bool _isFixedAssetDetailEdit;
        private RelayCommand _viewCommand;

        private RelayCommand _addJVDocumentCommand;
        private RelayCommand _deleteJVDocumentCommand;
        #endregion

        #region "Constructor"
        public DocumentCollectionViewModel(INavigationContext context, string accountingCompanyId, string voucherNo, bool isFixedAssetDetailEdit = false) : base(context)
        {
            _accountingCompanyId = accountingCompanyId;
            _voucherNo = voucherNo;
            _isFixedAssetDetailEdit = isFixedAssetDetailEdit;
        }
        #endregion

        #region "Public Function"
        public CloudDocumentWrapper SelectedItem
        {
            get => _selectedItem;
            set
            {
                // Set returns true only when the value actually changes, so command states are
                // refreshed only on a real selection change.
                if (Set(() => SelectedItem, ref _selectedItem, value))
                {
                    RaiseCommandChanged();
                }
            }
        }
        #endregion
        /// <summary>
        /// Built on first access and then reused, so its entries reflect the edit flag given at
        /// construction.
        /// </summary>
        public List<MenuItem> ContextMenu => _contextMenu ?? (_contextMenu = InitialiseContextMenu());
        public RelayCommand ViewCommand => _viewCommand ?? (_viewCommand = new RelayCommand(ViewFile, CanViewFile));
     
        public RelayCommand AddJVDocumentCommand => _addJVDocumentCommand ?? (_addJVDocumentCommand = new RelayCommand(AddJVDocument));
        public RelayCommand DeleteJVDocumentCommand => _deleteJVDocumentCommand ?? (_deleteJVDocumentCommand = new RelayCommand(DeleteJVDocument, CanDeleteJVDocument));
        #region "Private/Protected Function"
        /// <summary>
        /// Set the document context menu
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> menu = new List<MenuItem>();
            if (_isFixedAssetDetailEdit)
            {
                menu.Add(new MenuItem
                {
                    Label = "Remove Document",
                    Command = DeleteJVDocumentCommand,
                    Icon = new Common.Model.Icons.ResourceIcon("RemoveGeometry")
                });
            }
            else
            {
                menu.Add(new MenuItem
                {
                    Label = "View",
                    Command = ViewCommand,
                    Icon = new Common.Model.Icons.ResourceIcon("ViewGeometry")
                });
            }
            return menu;
        }

        private void RaiseCommandChanged()
        {
            // The commands are created lazily, so one that was never requested has nothing bound
            // to it and is skipped.
            _viewCommand?.RaiseCanExecuteChanged();
            _deleteJVDocumentCommand?.RaiseCanExecuteChanged();
        }

        private bool CanViewFile()
        {
            return SelectedItem != null && SelectedItem.CanView();
        }

        private void ViewFile()
        {
            // Checked again because the command can be executed without a prior CanExecute query.
            if (CanViewFile())
            {
                AddIsBusy();
                // Wrappers not flagged as cloud documents are opened through GetInvoiceDocument
                // using the entity's identifier. That task is not awaited, so the busy indicator
                // covers only its start.
                if (SelectedItem.IsCloudDocument)
                {
                    SelectedItem.ViewFile();
                }
                else
                {
                    Task viewTask = SelectedItem.GetInvoiceDocument(SelectedItem.Entity.CloudDocumentIdentifier);
                }
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Nothing is uploaded here: each accepted file becomes a wrapper holding only its name as
        /// the description. Files that CanUploadFiles does not return are dropped silently, and
        /// null or empty input adds nothing.
        /// </summary>
        private void AddAttachments(IEnumerable<string> files)
        {
            if (files != null && files.Any())
            {
                List<string> canUploadFileList = new List<string>();
                List<string> toUploadFiles = CloudDocumentWrapper.CanUploadFiles(files.ToArray());
                if (toUploadFiles != null && toUploadFiles.Any())
                {
                    canUploadFileList = toUploadFiles;
                    foreach (string fileName in canUploadFileList)
                    {
                        Add(new CloudDocumentWrapper(NavigationContext, new CloudDocumentSearchResponse { DocumentDescription = fileName }, true));
                    }
                }

            }
        }

        private void AddJVDocument()
        {
            // The callback acts only when the dialog returns true with at least one file name.
            VMService.DialogService.OpenFileDialog(CloudDocumentWrapper.GetDialogParameters(), (b, result) =>
            {
                if (b == true && result.FileNames != null && result.FileNames.Any())
                {
                    AddAttachments(result.FileNames);
                }
            });
        }

        private bool CanDeleteJVDocument()
        {
            return SelectedItem != null && SelectedItem.CanDelete();
        }

        /// <summary>
        /// Only removes the wrapper from the collection after the user answers Yes. SelectedItem is
        /// read when the dialog closes, so whatever is selected at that moment is removed.
        /// </summary>
        private void DeleteJVDocument()
        {
            DialogParameters parameters = new DialogParameters
            {
                Content = "Are you sure you want to remove this attachment?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = value =>
                {
                    if (value == true && SelectedItem != null)
                    {
                        Remove(SelectedItem);
                    }
                }
            };
            VMService.DialogService.Confirm(parameters);
        }
        #endregion
        /// <summary>
        /// Async void, so callers cannot await it. The base refresh runs only if the reload left an
        /// item selected.
        /// </summary>
        public override async void Refresh()
        {
            await GetData();
            if (SelectedItem != null) base.Refresh();
        }

        public async Task GetData()
        {
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_voucherNo))
            {
                // The token lets a newer load cancel this one. A cancelled search is swallowed and
                // leaves result null.
                CancellationToken token = CreateCurrentCancelationToken();
                List<CloudDocumentSearchResponse> result = null;
                try
                {
                    AddIsBusy();
                    result = await GetCloudDocumentList(new List<string> { _voucherNo }, _accountingCompanyId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Existing wrappers are cleaned up before being cleared, even when the search
                // failed or was cancelled. In that case the list ends up holding only invoice
                // documents.
                if (Items != null)
                {
                    CleanupItems();
                    Clear();
                }
                List<InvoiceDocumentResponse> invDocument = null;
                if (!string.IsNullOrEmpty(_voucherNo))
                {
                    invDocument = await AddInvoiceDocument();
                }

                if (result != null)
                {
                    // Cloud results are reversed before invoice documents are appended. A search
                    // returning A, B, C followed by invoice document D yields C, B, A, D.
                    AddRange(result.Select(x => new CloudDocumentWrapper(NavigationContext, x, true)).Reverse().ToList());
                }
                if (invDocument != null && invDocument.Any())
                {                  
                    foreach (InvoiceDocumentResponse doc in invDocument)
                    {
                        // Each invoice document is wrapped with the false flag. UpdatedOn must
                        // have a value, because .Value is read directly.
                        Add(new CloudDocumentWrapper(NavigationContext, new CloudDocumentSearchResponse
                        {
                            CloudDocumentIdentifier = doc.InvoiceDocumentId,
                            CoyId = doc.AccountingCompanyId,
                            MatchedId = doc.VoucherNumber,
                            UploadDate = doc.UpdatedOn.Value,
                            UploadBy = doc.UpdatedBy

                        }, false));
                    }
                }
                // Selects the first document, or null when nothing was found. A null selection
                // disables the view and delete commands.
                SelectedItem = Items.FirstOrDefault();
            }
        }

        /// <summary>
        /// Fetches invoice documents for the same company and voucher. It returns null when the
        /// call is cancelled or returns nothing.
        /// </summary>
        private async Task<List<InvoiceDocumentResponse>> AddInvoiceDocument()
        {
            CancellationToken token = CreateCurrentCancelationToken();
            List<InvoiceDocumentResponse> result = null;
            try
            {
                AddIsBusy();
                result = await VMService.DataService.AccountsServiceCoreAPI.GetInvDocByCoyIdAndVoucherNo(new GetInvDocByCoyIdAndVoucherNoRequest { AccountingCompanyId = _accountingCompanyId, VoucherNo = _voucherNo }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                return result;
            }
            return null;
        }
        /// <summary>
        /// Resolves the data service through ServiceLocator rather than VMService. It filters by
        /// the given matched identifiers, the fixed-asset transfer JV category, Uploaded status and
        /// the company id field.
        /// </summary>
        public async Task<List<CloudDocumentSearchResponse>> GetCloudDocumentList(List<string> MatchIds, string accountingCompanyId, CancellationToken token)
        {
            return await ServiceLocator.Current.GetInstance<IViewModelService>().DataService.SolmeLixDocumentServiceAPI.CloudDocumentSearch(new CloudDocumentSearchRequest()
            {
                MatchedIdentifiers = MatchIds,
                DocumentCategories = new List<DocumentCategory>() { DocumentCategory.FixedAssetTransferJVBankingPage},
                Status = CloudUploadStatus.Uploaded,
                FieldInfo = new EvraTo.DataServices.Shared.Contracts.Common.FieldInfo(CloudDocumentFieldIndex.CoyId),
                FieldValue = accountingCompanyId
            }, token);
        }

        #region "IDropTarget Implementation"

        /// <summary>
        /// Accepts any drag. Items that are not files are filtered out in Drop.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            return true;
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            // Only FileDragData items are used. A drop containing no files adds nothing.
            List<FileDragData> files = data.OfType<FileDragData>().ToList();
            if (files != null && files.Any())
            {
                 AddAttachments(files.Select(x => x.FileName));
            }
        }
        #endregion

        #region "IDisposable Support"
        public override void Cleanup()
        {
            // The selected wrapper is cleaned up explicitly before the base cleanup runs.
            if (_selectedItem != null)
            {
                _selectedItem.Cleanup();
                _selectedItem = null;
            }

            _viewCommand = null;
            // Reading ContextMenu here builds the menu if it was never requested, then empties it.
            if (ContextMenu != null) ContextMenu.Clear();
            _addJVDocumentCommand = null;
            _deleteJVDocumentCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
