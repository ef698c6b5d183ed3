/*
 * Loads paged lists of electronic payment files for a company group and saves the chosen files'
 * contents into a folder the user picks. GetItems fetches each page, then looks up a file-name
 * suffix for each company on that page and stores it under every pay run number of that company.
 * The download fetches file contents in batches of 25 IDs and names each file from its pay run
 * number, its content type and, in consolidated mode, that stored suffix. It then reports the
 * written files as downloaded and, if the server accepts this, calls the owner's refresh callback.
 * Selection changes re-check whether the download command is enabled.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    public class DownloadPaymentFileCollectionViewModel : BaseScrollCollection<ElectronicPayFileDetailsResponseViewModel>
    {
        /// <summary>
        /// Callback from the owner, run only after the server confirms the written files were
        /// marked as downloaded; it may be null and is cleared in Cleanup.
        /// </summary>
        private Action _refreshList;
        /// <summary>
        /// Filter for the list; while it is null GetItems makes no server call and returns an empty
        /// page.
        /// </summary>
        private ElectronicPayFileRequest _request;
        /// <summary>
        /// Maps a pay run number to its company's file-name suffix. Entries from every loaded
        /// page are kept, so it covers pay runs on all pages loaded so far.
        /// </summary>
        private Dictionary<string, string> _payRunNoToFileSuffix;
        /// <summary>
        /// When true, saved file names include the company suffix looked up in GetItems.
        /// </summary>
        private bool _isFromConsolidated;
        #region Properties
        public ElectronicPayFileRequest Request
        {
            get { return _request; }
            set { Set(() => Request, ref _request, value); }
        }

        public bool IsFromConsolidated
        {
            get { return _isFromConsolidated; }
            set { Set(() => IsFromConsolidated, ref _isFromConsolidated, value); }
        }
        #endregion
        #region Commands
        private RelayCommand _downloadFilesCommand;
        public RelayCommand DownloadFilesCommand
        {
            get
            {
                // Created on first read; it is enabled only while rows are selected, and
                // RaiseCommandChanges asks for a re-check after each selection change.
                return _downloadFilesCommand ?? (_downloadFilesCommand = new RelayCommand(DownloadFiles, CanDownloadFiles));
            }
        }

        private RelayCommand<ElectronicPayFileDetailsResponseViewModel> _displayFileCommand;
        public RelayCommand<ElectronicPayFileDetailsResponseViewModel> DisplayFileCommand
        {
            get
            {
                // Per-row command with no enable check, so it always runs and passes the clicked
                // row on as the fallback target.
                return _displayFileCommand ?? (_displayFileCommand = new RelayCommand<ElectronicPayFileDetailsResponseViewModel>(ShowSelectedFile));
            }
        }
        #endregion

        /// <summary>
        /// Both arguments are stored for the download path; refreshList may be null because it is
        /// checked before it is called.
        /// </summary>
        public DownloadPaymentFileCollectionViewModel(INavigationContext context, Action refreshList, bool isFromConsolidated) : base(context, false)
        {
            _refreshList = refreshList;
            AutoPage = true;
            IsFromConsolidated = isFromConsolidated;
        }

        #region Base View Model Abstract Method Implementation
        /// <summary>
        /// Gets one page for the scroll base. It fetches the files of the requested page, asks for
        /// a suffix for each company seen, records a suffix per pay run and wraps the non-null rows
        /// with the server's paging figures.
        /// </summary>
        protected async override Task<ScrollResult<List<ElectronicPayFileDetailsResponseViewModel>>> GetItems(PagedRequest pagedRequest, CancellationToken token)
        {
            if (Request != null)
            {
                PagedResponse<List<ElectronicPayFileDetailsResponse>> electronicPaymentResponse = null;
                AddIsBusy();
                try
                {
                    // The base's page settings are wrapped together with the company group id and
                    // company type from Request.
                    var electronicPaymentRequest = new CorePagedRequest<ElectronicPayFileDetailsRequest>(pagedRequest,
                       new ElectronicPayFileDetailsRequest
                       {
                           AbgId = Request.abgId,
                           CoyType = Request.coyType
                       });
                    electronicPaymentResponse = await VMService.DataService.AccountsServiceCoreAPI.GetElectronicPayFileList(electronicPaymentRequest, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // Matches the AddIsBusy above, so the busy indicator is released even when the
                    // call throws.
                    RemoveIsBusy();
                }
                // A cancelled call leaves the response null, so execution falls through to the
                // empty result.
                if (electronicPaymentResponse != null)
                {
                    // A null Result counts as an empty page. The suffix map keeps entries from
                    // earlier pages so rows selected on those pages still find their suffix.
                    var electronicPayFileList = electronicPaymentResponse.Result ?? new List<ElectronicPayFileDetailsResponse>();
                    if (_payRunNoToFileSuffix == null)
                        _payRunNoToFileSuffix = new Dictionary<string, string>();

                    if (electronicPayFileList.Count > 0)
                    {
                        // Builds a list of distinct non-empty company IDs so each company is asked
                        // for only once; rows with "A", "A", "B" and "" give ["A", "B"].
                        var uniqueCoyIds = new List<string>();
                        foreach (var item in electronicPayFileList)
                        {
                            if (!string.IsNullOrEmpty(item.CoyId) && !uniqueCoyIds.Contains(item.CoyId))
                            {
                                uniqueCoyIds.Add(item.CoyId);
                            }
                        }

                        List<BacsFileSuffixDetails> bacsSuffixList = null;
                        AddIsBusy();
                        try
                        {
                            // If this call is cancelled the list stays null; the page's rows are
                            // still returned, just without suffixes.
                            bacsSuffixList = await VMService.DataService.AccountsServiceCoreAPI.GetBacsFileSuffix(uniqueCoyIds, token);
                        }
                        catch (OperationCanceledException)
                        {

                        }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        if (bacsSuffixList != null && bacsSuffixList.Count > 0)
                        {
                            foreach (var suffixDetail in bacsSuffixList)
                            {
                                if (suffixDetail != null && !string.IsNullOrEmpty(suffixDetail.CoyId))
                                {
                                    // Every file of each company is matched here, so the suffix
                                    // is stored under each pay run number of that company.
                                    foreach (var matchingFile in electronicPayFileList.Where(x => x != null && x.CoyId == suffixDetail.CoyId))
                                    if (matchingFile != null && !string.IsNullOrEmpty(matchingFile.PayRunNo))
                                    {
                                        // The first suffix stored for a pay run is kept, so later
                                        // pages or repeated companies never overwrite it; a null
                                        // suffix is stored as an empty string.
                                        if (!_payRunNoToFileSuffix.ContainsKey(matchingFile.PayRunNo))
                                        {
                                            _payRunNoToFileSuffix[matchingFile.PayRunNo] = suffixDetail.FileNameSuffix ?? string.Empty;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Null rows are skipped, so a page can hold fewer rows than the server's
                    // PageSize, while the paging figures still come from the server.
                    var payFileViewModels = new List<ElectronicPayFileDetailsResponseViewModel>();
                    foreach (var fileResponse in electronicPayFileList)
                    {
                        if (fileResponse != null)
                        {
                            payFileViewModels.Add(new ElectronicPayFileDetailsResponseViewModel(fileResponse, NavigationContext));
                        }
                    }
                    return new ScrollResult<List<ElectronicPayFileDetailsResponseViewModel>>(payFileViewModels, electronicPaymentResponse.TotalPages, electronicPaymentResponse.TotalRecords, electronicPaymentResponse.PageSize, electronicPaymentResponse.PageNumber);
                }
            }

            // Reached when Request is null or when the list call was cancelled.
            return ScrollResult<List<ElectronicPayFileDetailsResponseViewModel>>.EmptyResult();
        }
        #endregion

        /// <summary>
        /// The clicked row is used only when nothing is selected, because DownloadPaymentFile
        /// prefers SelectedItems.
        /// </summary>
        public void ShowSelectedFile(ElectronicPayFileDetailsResponseViewModel selectedGroup)
        {
            DownloadPaymentFile(selectedGroup);
        }

        public bool CanDownloadFiles()
        {
            return SelectedItems != null && SelectedItems.Any();
        }

        public void DownloadFiles()
        {
            // Passing null limits the download to the selected rows.
            DownloadPaymentFile(null);
        }

        /// <summary>
        /// Removes every character Path.GetInvalidFileNameChars reports as invalid; for example
        /// "PR/01_A.txt" becomes "PR01_A.txt".
        /// </summary>
        private string SanitizeFileName(string fileName)
        {
            var invalidChars = Path.GetInvalidFileNameChars();
            foreach (var c in invalidChars)
            {
                fileName = fileName.Replace(c.ToString(), "");
            }
            return fileName;
        }

        /// <summary>
        /// Runs the whole download. It asks for a folder, picks the IDs, fetches contents in
        /// batches, writes each non-empty file and then marks the written IDs. Cancelling the
        /// dialog or choosing a blank path does nothing.
        /// </summary>
        private async void DownloadPaymentFile(ElectronicPayFileDetailsResponseViewModel selectedGroup)
        {
            string _folderPath = string.Empty;
            System.Windows.Forms.FolderBrowserDialog folderBrowserDialogView = new System.Windows.Forms.FolderBrowserDialog();
            System.Windows.Forms.DialogResult resultSelectFolder = folderBrowserDialogView.ShowDialog();
            if (resultSelectFolder == System.Windows.Forms.DialogResult.OK)
            {
                _folderPath = folderBrowserDialogView.SelectedPath;
                if (!string.IsNullOrWhiteSpace(_folderPath))
                {
                    AddIsBusy();
                    // Any earlier token is released and a new one is made, so the content and
                    // marking calls of this download share one token.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    List<string> epxIds = null;
                    // Selected rows take priority; the clicked row is used only when the selection
                    // is empty.
                    if (SelectedItems != null && SelectedItems.Any())
                        epxIds = SelectedItems.Select(x => x.EpxId).ToList();
                    else if (selectedGroup != null)
                        epxIds = new List<string> { selectedGroup.EpxId.ToString() };
                    if(epxIds != null)
                    {
                        var response = new List<ElectronicPayFileContent>();
                        int pageSize = 25;
                        // Groups the IDs by position divided by 25; for 60 IDs, indexes 0–24,
                        // 25–49 and 50–59 become three batches.
                        var totalRecords = epxIds.Select((x, i) => new { Index = i, Value = x }).GroupBy(x => x.Index / pageSize).Select(x => x.Select(v => v.Value).ToList()).ToList();

                        try
                        {
                            foreach (var chunk in totalRecords)
                            {
                                var request = new ElectronicPayFileContentRequest
                                {
                                    epxIds = chunk
                                };
                                // Batches are requested one after another, and a null or empty
                                // batch result adds nothing.
                                var result = await VMService.DataService.InvoiceAPI.GetElectronicPayFileContent(request, token);

                                if (result != null && result.Any())
                                {
                                    response.AddRange(result);
                                }
                            }
                            if (response != null && response.Any())
                            {
                                var downloadedEpxIds = new List<string>();
                                string fileName = string.Empty;
                                // Content with blank text is skipped, so it is neither written nor
                                // marked as downloaded.
                                foreach (var item in response)
                                {
                                    if (!string.IsNullOrWhiteSpace(item.fileContent))
                                    {
                                        if (IsFromConsolidated)
                                        {
                                            // A pay run with no stored suffix gets an empty
                                            // suffix, giving the same name as in non-consolidated
                                            // mode.
                                            string suffix = _payRunNoToFileSuffix.ContainsKey(item.payRunNo)
                                                ? _payRunNoToFileSuffix[item.payRunNo]
                                                : string.Empty;
                                            
                                            fileName = $"{item.payRunNo}{suffix}{item.contentType}";
                                            
                                            fileName = SanitizeFileName(fileName);
                                        }
                                        else
                                        {
                                            fileName = $"{item.payRunNo}{item.contentType}";

                                            fileName = SanitizeFileName(fileName);
                                        }

                                        // A later item with the same pay run number and type
                                        // produces the same path and overwrites the earlier file.
                                        string pathAndFilename = Path.Combine(_folderPath, fileName);

                                        try
                                        {
                                        if (!string.IsNullOrEmpty(pathAndFilename) && item.contentType == ".xml")
                                        {
                                            XmlDocument xmlDoc = new XmlDocument();
                                            // Setting XmlResolver to null stops the parser from
                                            // loading external resources that the content refers
                                            // to.
                                            xmlDoc.XmlResolver = null;
                                            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
                                            xmlDoc.InnerXml = item.fileContent;
                                            XmlElement root = xmlDoc.DocumentElement;
                                            // The declaration goes in front of the root element so
                                            // the saved file starts with it.
                                            xmlDoc.InsertBefore(xmldecl, root);

                                            // Removed UTF-8 BOM in content
                                            var settings = new XmlWriterSettings
                                            {
                                                Encoding = new System.Text.UTF8Encoding(false)
                                            };

                                            // The writer uses UTF8Encoding(false), so the file has
                                            // no byte order mark.
                                            using (var writer = XmlWriter.Create(pathAndFilename, settings))
                                            {
                                                xmlDoc.Save(writer);
                                            }
                                            // Only files that were actually written are added to
                                            // the list sent for marking.
                                            downloadedEpxIds.Add(item.epxId.ToString());
                                        }
                                        else if (!string.IsNullOrEmpty(pathAndFilename))
                                        {
                                            if (IsFromConsolidated)
                                            {
                                                string safeFullPath = Path.Combine(_folderPath, fileName);
                                                // Both branches write to the folder joined with the
                                                // sanitised name; File.WriteAllText writes UTF-8
                                                // without a byte order mark.
                                                File.WriteAllText(safeFullPath, item.fileContent);
                                            }
                                            else
                                            {
                                                File.WriteAllText(pathAndFilename, item.fileContent);
                                            }
                                            downloadedEpxIds.Add(item.epxId.ToString());
                                        }
                                        else
                                        {
                                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, $"{Messages.FileNotFoundMessage}");
                                        }
                                        }
                                        catch (Exception ex) when (ex is XmlException || ex is IOException || ex is UnauthorizedAccessException)
                                        {
                                            // A failed parse or write shows an alert and the loop
                                            // goes on; that file is not marked as downloaded.
                                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, $"{Messages.FileSavedFailedMessage}");
                                        }
                                    }
                                }
                                var updateRequest = new ElectronicPayFileContentRequest
                                {
                                    epxIds = downloadedEpxIds
                                };
                                // Sends only the IDs written in this run; if every write failed
                                // the list is empty.
                                var isUpdated = await VMService.DataService.InvoiceServiceOMNI.UpdateElectronicPayFileDownloaded(updateRequest, GetCurrentCancellationToken());
                                if (isUpdated)
                                {
                                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Verification, $"{Messages.FileSavedSuccessfullyMessage}");
                                    if(_refreshList != null)
                                    {
                                        // Lets the owner reload so that files just marked as
                                        // downloaded show their new state.
                                        _refreshList();
                                    }
                                }
                                else
                                {
                                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, $"{Messages.FileSavedFailedMessage}");
                                }
                            }
                            else
                            {
                                // Reached when no batch returned any content.
                                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, $"{Messages.FileNotFoundMessage}");
                            }
                        }
                        catch (OperationCanceledException)
                        {

                        }
                        finally
                        {
                            // Releases the busy count taken before the batches, also after
                            // cancellation or an unexpected error.
                            RemoveIsBusy();
                        }
                    }
                    else
                    {
                        // Reached when no rows are selected and no row was clicked.
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, $"{Messages.FileNotFoundMessage}");
                    }

                }
            }
        }

        private void RaiseCommandChanges()
        {
            if (_downloadFilesCommand != null)
            {
                // Asks bound controls to check CanDownloadFiles again; it is skipped if the
                // command was never created.
                _downloadFilesCommand.RaiseCanExecuteChanged();
            }
        }

        protected override void OnSelectedItemsChanged(IEnumerable<ElectronicPayFileDetailsResponseViewModel> items)
        {
            // Re-checks the download button each time the selection changes.
            RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (_request != null)
            {
                _request = null;
            }

            if(_refreshList != null)
            {
                _refreshList = null;
            }

            _downloadFilesCommand = null;
            _displayFileCommand = null;
            // Clearing the suffix map, callback and commands drops their references before the
            // base cleanup runs.
            _payRunNoToFileSuffix = null;
            base.Cleanup();
        }
    }
}
