/*
 * Lets the user pick a destination node in a document tree and restores the chosen documents
 * there. Refresh unpacks the navigation parameter (callback, selected items, starting DM id),
 * builds the tree once and refreshes it at that id. A Retrieve call with a null argument first
 * asks the service which file names already exist at the selected node. If a selected file
 * clashes, a rename alert dialog opens with Retrieve as its OnSave callback, and a later call that
 * carries the renamed items copies their names onto the selection before sending the restore
 * request. The outcome is reported by alerts, the refresh callback and closing the dialog.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.RetrieveFileFolder
{
    public class SelectLocationRetrieveFileFolderDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Called after a successful restore with the destination DM id and whether the single
        /// restored file was a draft.
        /// </summary>
        private Action<string, bool> _refreshAfterSave;
        /// <summary>
        /// Start node for the tree; null when the parameter gave a blank id.
        /// </summary>
        private string _selectedDmId;
        /// <summary>
        /// The documents to restore; Retrieve overwrites their FileName values with names returned
        /// from the alert dialog.
        /// </summary>
        private List<RetrieveDocumentFileDetailResponseViewModel> _selectedDocumentItems;
        /// <summary>
        /// Set only by the duplicate-name check; if that check returns nothing, the flag keeps its
        /// earlier value.
        /// </summary>
        private bool _filenameExists;
        /// <summary>
        /// Names reported by the service as already present at the destination; compared against
        /// each selected file's current name.
        /// </summary>
        private List<string> _filenames;

        #endregion

        #region CTor

        public SelectLocationRetrieveFileFolderDialogViewModel() : base("Select Location", "Select Location", null)
        {

        }

        #endregion

        #region Properties

        private DocumentManagerOfficeTreeCollection _documentTree;
        public DocumentManagerOfficeTreeCollection DocumentTree
        {
            get { return _documentTree; }
            set { Set(() => DocumentTree, ref _documentTree, value); }
        }

        #endregion

        #region Commands

        private RelayCommand<object> _retrieveCommand;
        public RelayCommand<object> RetrieveCommand
        {
            // CanRetrieve is evaluated again whenever RaiseCommandChanges runs, including on every
            // tree selection change.
            get { return _retrieveCommand ?? (_retrieveCommand = new RelayCommand<object>(Retrieve, CanRetrieve)); }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The parameter must be extracted first, because the tree refresh uses _selectedDmId.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            ExtractParameter(parameter);
            InitialiseDocumentTree();
            RefreshDocumentTree();
        }

        private void ExtractParameter(object parameter)
        {
            // Any other parameter type leaves all the fields as they were.
            if (parameter != null && parameter is DocumentManagerParameter)
            {
                var documentManagerParameter = (DocumentManagerParameter)parameter;
                if (documentManagerParameter != null)
                {
                    _refreshAfterSave = documentManagerParameter.RefreshAfterSave;
                    // This is a direct cast, so Items must be exactly this list type or the cast
                    // throws.
                    _selectedDocumentItems = (List<RetrieveDocumentFileDetailResponseViewModel>)documentManagerParameter.Items;
                    _selectedDmId = !string.IsNullOrWhiteSpace(documentManagerParameter.DMId) ? documentManagerParameter.DMId : null;
                }
            }
        }

        private void InitialiseDocumentTree()
        {
            // The tree is built only once; later refreshes reuse it and its callbacks.
            if (_documentTree is null)
            {
                // Busy changes inside the tree drive this dialog's indicator, and a node selection
                // re-evaluates the retrieve command.
                DocumentTree = new DocumentManagerOfficeTreeCollection(NavigationContext, ID)
                {
                    OnAddIsBusyCalled = AddIsBusy,
                    OnRemoveIsBusyCalled = RemoveIsBusy,
                    OnTreeNodeSelectionChanged = RaiseCommandChanges
                };
            }
        }

        public override void RaiseCommandChanges()
        {
            if (_retrieveCommand != null)
            {
                _retrieveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private void RefreshDocumentTree()
        {
            if (_documentTree != null)
            {
                // The tree refresh starts from _selectedDmId, which may be null.
                _documentTree.RefreshTree(_selectedDmId);
            }

            RaiseCommandChanges();
        }

        private bool CanRetrieve(object obj)
        {
            // Requires a selected node with a non-blank DM id, the same node that both requests
            // below read.
            return DocumentTree != null && DocumentTree.SelectedTreeNode != null && !String.IsNullOrWhiteSpace(DocumentTree.SelectedTreeNode.DmId);
        }

        private void Retrieve(object obj)
        {
            // A null argument starts the flow with the duplicate-name check.
            if (obj is null)
            {
                _ = CheckIfDuplicateFriendlyFileNameExistsAsync();
            }

            // A list argument holds the entries returned from the alert dialog, carrying corrected
            // names.
            if (obj != null && obj is List<RetrieveDocumentFileDetailResponse>)
            {
                var res = obj as List<RetrieveDocumentFileDetailResponse>;
                // When either list is empty nothing is renamed and no restore is sent.
                if (_selectedDocumentItems != null && _selectedDocumentItems.Any() && res != null && res.Any())
                {
                    res.ForEach((newName) =>
                    {
                        // Entries with a blank name are skipped, so the original name stays in
                        // place.
                        if (newName != null && !string.IsNullOrWhiteSpace(newName.FileName))
                        {
                            _selectedDocumentItems.ForEach((item) =>
                            {
                                // Matched by DmfId: a returned entry with DmfId "7" and FileName
                                // "b.pdf" renames the selected item with DmfId "7" to b.pdf.
                                if (item != null && item.DmfId == newName.DmfId)
                                {
                                    item.FileName = newName.FileName;
                                }
                            });
                        }

                    });

                    // The restore is sent once, after all the names have been applied.
                    _ = RetrieveAsync();
                }
            }
        }

        #endregion

        #region Commands Support

        private async Task CheckIfDuplicateFriendlyFileNameExistsAsync()
        {
            // With no selected items, neither the check nor the restore runs.
            if (_selectedDocumentItems != null && _selectedDocumentItems.Any())
            {
                // Fills _filenameExists and _filenames, which the condition below reads.
                await CheckIfDuplicateFileNamesExistsAsync();

                // Folders never count as clashes; a file clashes when its current name is in the
                // returned list.
                if (_filenameExists && _filenames != null && _filenames.Any() && _selectedDocumentItems.Any(x => !x.IsFolder && _filenames.Contains(x.FileName)))
                {

                    var selectedFile = new List<RetrieveDocumentFileDetailResponse>();

                    _selectedDocumentItems.ForEach((x) =>
                    {
                        if (!x.IsFolder && _filenames.Contains(x.FileName))
                        {
                            // Each clashing file is copied field by field, with DmId set to the
                            // destination node, so the dialog can show and rename it.
                            selectedFile.Add(new RetrieveDocumentFileDetailResponse
                            {
                                DmId = DocumentTree.SelectedTreeNode.DmId,
                                IsFolder = x.IsFolder,
                                DmfId = x.DmfId,
                                FileName = x.FileName,
                                FileType = x.FileType,
                                FileSize = x.FileSize,
                                FileStatus = x.FileStatus,
                                EttId = x.EttId,
                                DeletedBy = x.DeletedBy,
                                DeletedOn = x.DeletedOn,
                                FileVersion = x.FileVersion,
                                VersionNumber = x.VersionNumber,
                                DraftVersionAvailable = x.DraftVersionAvailable,
                                VlkIdCriticality = x.VlkIdCriticality,
                                CriticalityStatus = x.CriticalityStatus,
                                PublishedFileStatusId = x.PublishedFileStatusId,
                                DraftFileStatusId = x.DraftFileStatusId,
                                LastDraftEttId = x.LastDraftEttId,
                                IsApplicableForAllUsers = x.IsApplicableForAllUsers,
                                FriendlyFileName = x.FriendlyFileName,
                            });
                        }
                    });

                    // A folder entry for the destination node is added after the files, giving the
                    // dialog that node's id and name.
                    selectedFile.Add(new RetrieveDocumentFileDetailResponse
                    {
                        DmId = DocumentTree.SelectedTreeNode.DmId,
                        FolderName = DocumentTree.SelectedTreeNode.FolderFileName,
                        IsFolder = true
                    });

                    // OnSave is set to Retrieve, so when the dialog hands back a list, the list
                    // branch of Retrieve applies the names and restores.
                    VMService.ModuleNavigationService.DocumentManager.NavigateToRetrieveDocumentAlertDialog(NavigationContext, new DocumentManagerParameter
                    {
                        OnSave = Retrieve,
                        Items = selectedFile.Distinct().ToList()
                    });

                }
                else
                {
                    // No clash: the restore runs at once with the current names.
                    await RetrieveAsync();
                }
            }
        }

        public async Task CheckIfDuplicateFileNamesExistsAsync()
        {
            // The current token is released and replaced; RetrieveAsync later picks up this token
            // through GetCurrentCancellationToken.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // Every selected name is sent, including the names of folders.
            var request = new DuplicateFilesExistsRequest()
            {
                DmId = DocumentTree.SelectedTreeNode.DmId,
                FileNames = _selectedDocumentItems.Select(x => x.FileName).ToList()
            };

            DuplicateFileNamesExistsResponse res = null;
            try
            {
                // An exception leaves res null, so the flag and the name list keep their earlier
                // values.
                res = await VMService.DataService.DocumentManagerAPI.CheckIfDuplicateFileNamesExists(request, token);
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (res != null)
            {
                _filenameExists = res.FilenameExists;
                _filenames = res.DmfFileNames;
            }
        }

        private async Task RetrieveAsync()
        {
            // Without a selected node, no request is sent and no message appears.
            if (DocumentTree != null && DocumentTree.SelectedTreeNode != null)
            {
                var request = new RetrieveDocumentFileRequest()
                {
                    SelectedLocation = DocumentTree.SelectedTreeNode.DmId,
                    FileDetails = new List<RetrieveDocumentFileDetail> { }
                };

                // Only non-folder items with a DmfId are restored; for example, two files and one
                // folder give two FileDetails.
                _selectedDocumentItems.ForEach((x) =>
                {
                    if (!string.IsNullOrWhiteSpace(x.DmfId) && !x.IsFolder)
                    {
                        request.FileDetails.Add(new RetrieveDocumentFileDetail
                        {
                            DmfId = x.DmfId,
                            DmfFileName = x.FileName,
                        });
                    }
                });

                DataServices.Shared.Contracts.UpdateResponse<RetrieveDocumentFileRequest> response = null;

                AddIsBusy();
                try
                {
                    // Uses the token created during the most recent duplicate-name check.
                    response = await VMService.DataService.DocumentManagerAPI.RetrieveDocumentManagerFiles(request, GetCurrentCancellationToken());
                }
                catch (Exception)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A response whose Result is null means success.
                if (response != null && response.Result is null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Documents restored successfully.");
                    if (_refreshAfterSave != null)
                    {
                        // The second argument is true only when exactly one draft file was
                        // restored.
                        _refreshAfterSave(DocumentTree.SelectedTreeNode.DmId, CheckRetrievedFileIsDraft());
                    }
                    // The dialog closes only on success.
                    CloseAfterSave();
                }
                else if (response != null && response.Result != null && response.Result.HasDuplicateFile)
                {
                    // The service's message is shown when it sent one, otherwise a fixed text; the
                    // dialog stays open so another node can be chosen.
                    VMService.DialogService.Alert(!string.IsNullOrWhiteSpace(response.Result.AlertMessage)
                        ? response.Result.AlertMessage
                        : "Folder already has Document No.");
                }
                else
                {
                    // Also covers a null response, including one left null because the call threw.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to restore documents.");
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// True only for a single selected item whose status equals the Draft description; with two
        /// items it is false even if both are drafts.
        /// </summary>
        private bool CheckRetrievedFileIsDraft()
            => _selectedDocumentItems.Any()
                && _selectedDocumentItems.Count() == 1
                && _selectedDocumentItems.FirstOrDefault().FileStatus == EnumsHelper.GetDescription(DocumentManagerFileStatus.Draft);

        #endregion

        #region IDisposable

        public override void Cleanup()
        {
            if (_documentTree != null)
            {
                // The tree is cleaned up before its reference is dropped.
                _documentTree.Cleanup();
                _documentTree = null;
            }

            if (_refreshAfterSave != null)
            {
                _refreshAfterSave = null;
            }

            if (_retrieveCommand != null)
            {
                // Dropping the command lets the next access through RetrieveCommand create a new
                // one.
                _retrieveCommand = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
