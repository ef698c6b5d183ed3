/*
 * Exports a list of scanned documents from cloud storage, either as one download per file or as a
 * single merged file, then opens the result or attaches it to an Outlook mail. Refresh loads the
 * list, the email size limit and the current vessel user. The export command validates, asks the
 * service which files exist and passes the found ones to DownloadDocsDoc. Missing files go through
 * a cloud status dialog answered by messenger, and Excel or Word files in a merge go through a
 * confirm dialog whose Closed callback is MergeDocument. A merge finishes in ReportCreated;
 * separate downloads finish in DownLoadCloudDoc.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using GlobalSettings = EvraTo.Framework.Common.Model.SharedAPI.GlobalSettings;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    public class
        ExportAndMergeDocumentsViewModel : BaseNavigationViewModel
    {
        #region declarations

        /// <summary>
        /// Set from the navigation parameter in Refresh. When true, a document with no
        /// EntityTableEnum is looked up as a ship document instead of a crew document.
        /// </summary>
        bool _isNavigatedFromDocAndCertsTab;
        public bool IsNavigatedFromDocAndCertsTab
        {
            get { return _isNavigatedFromDocAndCertsTab; }
            set { Set(() => IsNavigatedFromDocAndCertsTab, ref _isNavigatedFromDocAndCertsTab, value); }
        }

        /// <summary>
        /// Set in DownloadDocsDoc and recomputed in MergeDocument. There it decides between closing
        /// the dialog at once and staying busy until ReportCreated delivers the merged file.
        /// </summary>
        bool canCloseDialogBox;
        /// <summary>
        /// Maximum total size of files that may be emailed, in multiples of the MB key value. It is
        /// taken from global settings in Refresh, and Validate sets it to 5 when it is still zero
        /// or negative.
        /// </summary>
        decimal _emailDownloadLimit;

        /// <summary>
        /// Current vessel user fetched in Refresh. Its EmailId is the recipient used when opening
        /// Outlook, and without it no mail is opened.
        /// </summary>
        private VesselUserMain _vesselUserMain;

        /// <summary>
        /// Id returned when a merge is queued. ReportCreated only reacts to a queue response whose
        /// ResponseId equals it.
        /// </summary>
        string _reportRequestId;
        List<CrewScannedDocDetailsViewModel> _documentsList;

        /// <summary>
        /// The documents passed in by the caller, with null entries removed in Refresh. The export
        /// command is only enabled while the list has at least one item.
        /// </summary>
        public List<CrewScannedDocDetailsViewModel> DocumentsList
        {
            get { return _documentsList; }
            set { Set(() => DocumentsList, ref _documentsList, value); }
        }

        bool _isMergeFile;

        public bool IsMergeFile
        {
            get { return _isMergeFile; }
            set { Set(() => IsMergeFile, ref _isMergeFile, value); }
        }

        bool _isEmailFile;

        public bool IsEmailFile
        {
            get { return _isEmailFile; }
            set { Set(() => IsEmailFile, ref _isEmailFile, value); }
        }

        /// <summary>
        /// One request per selected document, rebuilt on each export. DownloadDocsDoc and
        /// MergeDocument remove entries from it, and DownLoadCloudDoc compares its final count with
        /// the paths received to know that every download has finished.
        /// </summary>
        List<CloudDocumentDownloadRequest> _docsToDownload;

        /// <summary>
        /// Local paths of finished downloads, appended by each DownLoadCloudDoc call as it
        /// completes.
        /// </summary>
        private List<string> _downloadDocumentsPathList = new List<string>();
        /// <summary>
        /// File types that cannot be merged. Validate fills it on first use, so it is set before
        /// DownloadDocsDoc or MergeDocument read it.
        /// </summary>
        private List<DocumentFileType> _invalidFileFormat = null;
        /// <summary>
        /// Per-document result of the cloud existence check, keyed by Identifier. OperationSuccess
        /// false means the file was not found.
        /// </summary>
        private List<CloudDocumentUploadResponse> _validFiles = null;
        #endregion declarations

        #region constructor

        public ExportAndMergeDocumentsViewModel()
            : base("Export And Merge", "Export And Merge", null)
        {
            // Merged export results arrive asynchronously through the notification service.
            // ReportCreated removes this handler once it has handled the matching response.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            // Answers from the cloud status dialog come back here. ReceiveCloudStatusMessenger
            // filters them by this view's NavigationContext id.
            Messenger.Default.Register<EntityChangedMessage<DocumentsCloudStatusViewModel>>(this, ReceiveCloudStatusMessenger);
        }

        GalaSoft.MvvmLight.Command.RelayCommand _exportRelayCommand;

        public GalaSoft.MvvmLight.Command.RelayCommand ExportRelayCommand
        {
            // Created once on first read. CanExportDocs gates it, and RaiseCommandChanges
            // re-evaluates that check after the list changes.
            get { return _exportRelayCommand ?? (_exportRelayCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ExportDocsAsync, CanExportDocs)); }
        }

        /// <summary>
        /// Runs the whole export: validation, building the requests and the existence check. It
        /// then either shows the missing files dialog, shows an error, or continues in
        /// DownloadDocsDoc.
        /// </summary>
        private async void ExportDocsAsync()
        {
            if (Validate())
            {
                // The three shared lists are emptied or created here, so each export starts
                // without entries left from an earlier one.
                if (_docsToDownload != null)
                {
                    _docsToDownload.Clear();
                }
                else
                {
                    _docsToDownload = new List<CloudDocumentDownloadRequest>();
                }

                if (_validFiles != null)
                {
                    _validFiles.Clear();
                }
                else
                {
                    _validFiles = new List<CloudDocumentUploadResponse>();
                }

                if (_downloadDocumentsPathList != null)
                {
                    _downloadDocumentsPathList.Clear();
                }
                else
                {
                    _downloadDocumentsPathList = new List<string>();
                }

                AddIsBusy();

                // Null entries are skipped here; Refresh already removes them.
                foreach (CrewScannedDocDetailsViewModel docToDownload in DocumentsList)
                {
                    if (docToDownload != null)
                    {
                        // The category falls back to ShipDocument or Crew depending on the source
                        // tab. The file type is the first enum value whose key value equals the
                        // file extension including its dot, for example .pdf; when nothing
                        // matches, FirstOrDefault yields the enum's default value.
                        _docsToDownload.Add(new CloudDocumentDownloadRequest
                        {
                            Identifier = docToDownload.ScannedDocumentId,
                            FileName = docToDownload.FileName,
                            DocumentCategory = IsNavigatedFromDocAndCertsTab
                                ? docToDownload.EntityTableEnum.GetValueOrDefault(DocumentCategory.ShipDocument)
                                : docToDownload.EntityTableEnum.GetValueOrDefault(DocumentCategory.Crew),
                            DocumentFileType = EnumsHelper.GetValues<DocumentFileType>()
                                .FirstOrDefault(x => EnumsHelper.GetKeyValue(x) == Path.GetExtension(docToDownload.FileName))
                        });
                    }
                }

                // Stays null if the check is cancelled. In that case _validFiles remains the
                // emptied list, and every requested file is treated as found.
                List<ApiCloudDocumentUploadResponse> validFilesResponse = null;

                try
                {
                    // Each request is sent with its category's key value as TableName. The
                    // response reports OperationSuccess per Identifier.
                    validFilesResponse = await VMService.DataService.SolmeLixDocumentServiceAPI.CheckFilesExistInCloud(
                    _docsToDownload.Select(x => new CloudDocumentDownloadRequestDTO
                    {
                        Identifier = x.Identifier,
                        FileName = x.FileName,
                        TableName = EnumsHelper.GetKeyValue(x.DocumentCategory)
                    }).ToList(), GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (validFilesResponse != null && validFilesResponse.Any())
                {
                    _validFiles = validFilesResponse.Select(x => new CloudDocumentUploadResponse
                    { Identifier = x.Identifier, OperationSuccess = x.OperationSuccess }).ToList();
                }

                // Only entered when at least one file is missing. When every file was found, this
                // block is skipped and the export goes straight to DownloadDocsDoc.
                if (_validFiles != null && _validFiles.Any(x => !x.OperationSuccess))
                {
                    if (_validFiles.Any(x => x.OperationSuccess))
                    {
                        // Marks every document with its found flag, which is false when the
                        // response has no entry for it, and shows the missing ones in the cloud
                        // status dialog. The user's choice returns through
                        // ReceiveCloudStatusMessenger, which calls DownloadDocsDoc.
                        DocumentsList.ForEach(x => x.IsFileExists = _validFiles.Any(y => y.Identifier == x.ScannedDocumentId) ? _validFiles.First(y => y.Identifier == x.ScannedDocumentId).OperationSuccess : false);
                        VMService.ModuleNavigationService.Crew.DocumentsCloudStatusViewDialog(NavigationContext, new List<CrewScannedDocDetailsViewModel>(DocumentsList.Where(x => !x.IsFileExists)));
                    }
                    else
                    {
                        // When no file was found at all there is nothing to export, so the busy
                        // state is cleared and an error is shown.
                        ClearIsBusy();
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Unable to download the selected files as these are not found on the stored location.");
                    }

                    // Returning here leaves the rest of the export to the dialog's answer, if one
                    // comes.
                    return;
                }

                DownloadDocsDoc(true);
            }
        }

        /// <summary>
        /// Keeps the command disabled until Refresh has supplied a non-empty list.
        /// </summary>
        private bool CanExportDocs()
        {
            return DocumentsList != null && DocumentsList.Any();
        }

        #region private methods

        /// <summary>
        /// Continues an export once existence is known. returnValue is true from ExportDocsAsync,
        /// or carries IsIgnoreFiles from the cloud status dialog; any other value only refreshes
        /// the command state. Missing files are dropped, then each remaining document is downloaded
        /// separately, or the merge path is taken when IsMergeFile is set.
        /// </summary>
        private void DownloadDocsDoc(bool? returnValue)
        {
            if (Equals(returnValue, true) && _validFiles != null && DocumentsList != null && _docsToDownload != null)
            {
                bool mergSuccess = true;
                canCloseDialogBox = !IsEmailFile;

                // Drops the requests for files the existence check reported as missing, so the
                // later count in DownLoadCloudDoc only includes files that can be fetched.
                _docsToDownload.RemoveAll(
                    x => _validFiles.Where(y => !y.OperationSuccess).Select(y => y.Identifier).Contains(x.Identifier));

                // View models for the remaining requests, matched by ScannedDocumentId.
                // DownLoadCloudDoc needs the description and source, which the requests lack.
                List<CrewScannedDocDetailsViewModel> docsToDownloadLoop = new List<CrewScannedDocDetailsViewModel>(
                    DocumentsList.Where(x =>
                        _docsToDownload.Select(y => y.Identifier).Contains(x.ScannedDocumentId)));

                if (!IsMergeFile)
                {
                    canCloseDialogBox = false;
                    AddIsBusy();
                    // Each call is async void and is not awaited, so the downloads run at the same
                    // time. The call whose path makes the counts equal opens the file or mail and
                    // closes the dialog.
                    foreach (CrewScannedDocDetailsViewModel docToDownload in docsToDownloadLoop)
                    {
                        DownLoadCloudDoc(docToDownload);
                    }

                    RemoveIsBusy();
                }
                else
                {
                    // Extensions are compared case-insensitively, so .DOCX and .docx both count as
                    // Word. The merge proceeds directly only when no file has an unmergeable type.
                    mergSuccess = !docsToDownloadLoop.Any(z => _invalidFileFormat.Any(x => EnumsHelper.GetKeyValue(x).ToLower() == Path.GetExtension(z.FileName).ToLower()));

                    if (mergSuccess)
                    {
                        MergeDocument(true);
                    }
                    else
                    {
                        // If every file is Excel or Word, nothing could be merged, so the user is
                        // told to use the original files instead.
                        if (docsToDownloadLoop.TrueForAll(
                            x => _invalidFileFormat.Any(y => EnumsHelper.GetKeyValue(y).ToLower() == Path.GetExtension(x.FileName).ToLower())))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error,
                                "The system has found the selected file(s) are of type excel or word document which cannot be merged at the moment. Kindly select \"Use original file\" option to download it individually.");
                        }
                        else
                        {
                            // Counts cover all of DocumentsList, including files dropped as
                            // missing. For example, two .xlsx files and one .doc file give "2
                            // excel file(s) and 1 word document(s)".
                            int excelCount = DocumentsList
                                .Count(y => EnumsHelper.GetKeyValue(DocumentFileType.EXCEL).ToLower() == Path.GetExtension(y.FileName).ToLower()
                                            || EnumsHelper.GetKeyValue(DocumentFileType.EXCEL_OPEN_XML).ToLower() == Path.GetExtension(y.FileName).ToLower());

                            int wordCcount = DocumentsList
                                .Count(y => EnumsHelper.GetKeyValue(DocumentFileType.WORD_DOCX).ToLower() == Path.GetExtension(y.FileName).ToLower()
                                            || EnumsHelper.GetKeyValue(DocumentFileType.WORD_DOC).ToLower() == Path.GetExtension(y.FileName).ToLower());


                            string excelFileCount = excelCount > 0 ? $"{excelCount} excel file(s)" : "";
                            string wordFileCount = wordCcount > 0 ? $"{wordCcount} word document(s)" : "";

                            // The joining " and" is only added when both parts are present, so a
                            // single type reads without it.
                            if (!string.IsNullOrWhiteSpace(excelFileCount) && !string.IsNullOrWhiteSpace(wordFileCount))
                            {
                                excelFileCount += " and";
                            }

                            // Confirm passes the dialog's result to MergeDocument. Only a true
                            // result continues the merge; anything else clears the busy state.
                            DialogParameters param = new DialogParameters
                            {
                                Closed = MergeDocument,
                                Content = $"The system has found {excelFileCount} {wordFileCount} which cannot be merged at the moment.\nThe files with other types will still get merged. Are you sure you want to continue?",
                                CancelButtonContent = "No",
                                OkButtonContent = "Yes"
                            };
                            VMService.DialogService.Confirm(param);
                        }
                        // Returns without RaiseCommandChanges; the alert or the dialog callback
                        // ends this path.
                        return;
                    }
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Requires a non-empty list. For email it also requires the total FileSize to be within
        /// the limit and Outlook to be installed, with an alert for each failure. The base class's
        /// checks only run when these pass. It also fills _invalidFileFormat and the default email
        /// limit, which later steps rely on.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = DocumentsList != null && DocumentsList.Any();

            if (_invalidFileFormat == null)
            {
                _invalidFileFormat = new List<DocumentFileType> { DocumentFileType.EXCEL, DocumentFileType.EXCEL_OPEN_XML, DocumentFileType.WORD_DOC, DocumentFileType.WORD_DOCX };
            }

            if (_emailDownloadLimit <= 0)
            {
                _emailDownloadLimit = 5;
            }
            //Validations if isEmailFile
            if (isValid && IsEmailFile && (decimal)DocumentsList.Sum(x => x.FileSize) >
                Convert.ToDecimal(EnumsHelper.GetKeyValue(MemoryUnitInBytes.MB)) * _emailDownloadLimit)
            {
                VMService.DialogService.AlertOnUI(MessageType.Alert,
                    "The selected file size cannot be attached to email as the file size exceeded the limit defined in the system");
                return isValid = false;
            }

            // Checked here so the user learns before any download that no mail can be opened.
            if (IsEmailFile)
            {
                if (!OutlookMailHelper.IsOutlookInstalled())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error,
                        "The selected documents cannot be attached to email as Outlook is not configured on your system.");
                    return isValid = false;
                }
            }
            return isValid && base.Validate();
        }

        /// <summary>
        /// Reads CrewMergeDocMaxSizeLimit into the email limit. If the call is cancelled or returns
        /// null, the limit keeps its value, and Validate falls back to 5 when that value is not
        /// positive.
        /// </summary>
        private async Task InitialiseGlobalSettings(CancellationToken token)
        {
            GlobalSettings globalSetting = null;

            AddIsBusy();

            try
            {
                globalSetting = await VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (globalSetting != null)
            {
                _emailDownloadLimit = globalSetting.CrewMergeDocMaxSizeLimit;
            }
        }

        /// <summary>
        /// Announces the queued merge request to listeners in the same navigation context. For
        /// email, the downloaded file is hidden and no downloaded message is shown. Nothing is sent
        /// without a NavigationContext.
        /// </summary>
        private void SendRequestMessenger()
        {
            CustomQueueRequest queueRequest = new CustomQueueRequest
            {
                RequestId = _reportRequestId,
                HideDownloadedDocumentOnUI = IsEmailFile,
                ShowFileDownloadedMessage = !IsEmailFile
            };

            if (NavigationContext != null)
            {
                Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(queueRequest,
                    ChangeTypes.None, NavigationContext.ID));
            }
        }

        /// <summary>
        /// Acts only on messages for this view's context id, so several open dialogs do not react
        /// to each other's answers. IsIgnoreFiles true continues the export without the missing
        /// files.
        /// </summary>
        private void ReceiveCloudStatusMessenger(
            EntityChangedMessage<DocumentsCloudStatusViewModel> obj)
        {
            if (obj != null && NavigationContext != null && obj.ContextId == NavigationContext.ID && obj.Entity != null)
            {
                DownloadDocsDoc(obj.Entity.IsIgnoreFiles);
            }
        }

        /// <summary>
        /// Merges the remaining files on the server, or downloads directly when only one mergeable
        /// file is left. The confirm dialog also calls it, so any result other than true just ends
        /// the busy state.
        /// </summary>
        private async void MergeDocument(bool? returnValue)
        {
            if (Equals(returnValue, true) && _docsToDownload != null)
            {
                AddIsBusy();

                // Excel and Word requests are dropped here. _docsToDownload now holds only
                // mergeable files, and DownLoadCloudDoc later compares against this count.
                _docsToDownload.RemoveAll(docToDownload =>
                   _invalidFileFormat.Any(x => EnumsHelper.GetKeyValue(x).ToLower() == Path.GetExtension(docToDownload.FileName).ToLower()));

                // A single file needs no merge. DownLoadCloudDoc opens or emails it and clears the
                // busy state raised above, since its one path then matches the one request.
                if (_docsToDownload.Count() == 1 && DocumentsList != null)
                {
                    DownLoadCloudDoc(
                        DocumentsList.FirstOrDefault(
                            x => x.ScannedDocumentId == _docsToDownload[0].Identifier));

                    return;
                }

                try
                {
                    // If cancelled, _reportRequestId keeps whatever value it held before this
                    // call.
                    _reportRequestId = await VMService.DataService.CrewingDataserviceAPI.InitiateExportMergedDocuments(_docsToDownload, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                { }

                // For email, the dialog stays open and busy until ReportCreated receives the
                // merged file and attaches it; a request that got no id closes it with an error.
                canCloseDialogBox = !IsEmailFile || string.IsNullOrWhiteSpace(_reportRequestId);

                SendRequestMessenger();

                if (canCloseDialogBox)
                {
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error,
                            "Document can not be exported. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Document will be downloaded shortly.");
                    }
                }

                // For email, the busy state is raised once more and left on, so the dialog stays
                // blocked until ReportCreated clears it.
                if (canCloseDialogBox)
                {
                    ClearIsBusy();
                    CloseAfterSave();
                }
                else
                {
                    AddIsBusy();
                }
            }
            else
            {
                ClearIsBusy();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Receives every queue response from the notification service, but acts only on one with
        /// this dialog's request id and an existing file. For email it opens Outlook with the file
        /// attached; otherwise it hands the path to Process.Start. It then unsubscribes and closes.
        /// </summary>
        private void ReportCreated(
            object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && string.Equals(reportGenerationMessage.ResponseId, _reportRequestId) &&
                 !string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath) && File.Exists(reportGenerationMessage.FilePath))
            {
                if (IsEmailFile)
                {
                    OpenOutlookWithAttachment(new List<string> { reportGenerationMessage.FilePath });
                }
                else if (!string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath))
                {
                    System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                }

                // Unsubscribed only after a match, so responses for other requests keep reaching
                // this handler until then.
                ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

                ClearIsBusy();
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Opens an Outlook mail addressed to the vessel user's email with the given files
        /// attached. Paths that are blank or no longer exist are skipped, and nothing happens when
        /// the user or the email is missing.
        /// </summary>
        private void OpenOutlookWithAttachment(List<string> documentsList)
        {
            if (_vesselUserMain != null && !String.IsNullOrWhiteSpace(_vesselUserMain.EmailId))
            {
                if (!OutlookMailHelper.IsOutlookInstalled())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Alert,
                        "Email sending failed because Outlook is not configured on your system.");
                }
                else
                {
                    List<string> files = new List<string>();

                    if (documentsList != null)
                    {
                        foreach (string path in documentsList)
                        {
                            if (!string.IsNullOrWhiteSpace(path) && File.Exists(path))
                            {
                                files.Add(path);
                            }
                        }
                    }
                    OutlookMailHelper.OpenMail(_vesselUserMain.EmailId, string.Empty, string.Empty, string.Empty, false,
                        files);
                }
            }
        }
        /// <summary>
        /// Downloads one document, records its local path, then checks whether all requested
        /// downloads are done. Documents from the "Old System" source go through the document
        /// service as crew documents. All others go through the SolmeLix download, keyed by
        /// ScannedDocumentId and EntityTableId.
        /// </summary>
        private async void DownLoadCloudDoc(CrewScannedDocDetailsViewModel docToDownload)
        {
            if (docToDownload != null)
            {
                string documentPath = null;
                // The description, made path-safe and passed with 100 to
                // ExtensionMethodsHelper.Substring, becomes the short file name shown for the
                // download.
                string fileName = ExtensionMethodsHelper.Substring(docToDownload.Description.AsFilePath().RemoveInvalidChars(), 100);
                CustomQueueRequest customQueue = new CustomQueueRequest
                {
                    HideDownloadedDocumentOnUI = IsEmailFile,
                    ShowFileDownloadedMessage = !IsEmailFile,
                    ShortFileName = fileName
                };

                AddIsBusy();

                try
                {
                    if (docToDownload.AttachmentSource == "Old System")
                    {

                        CloudDocumentDownloadRequest downloadRequest = new CloudDocumentDownloadRequest
                        {

                            Identifier = docToDownload.ScannedDocumentId,
                            FileName = docToDownload.FileName,
                            DocumentCategory = DocumentCategory.Crew,
                            DocumentFileType = docToDownload.FileName.AsFilePath().GetFileExtension().GetFileTypeEnum().GetValueOrDefault()
                        };
                        documentPath = await VMService.DataService.DocumentService.GetCloudDocumentDownloadedPath(downloadRequest, new ProgressIndicator(), new CustomQueueRequest
                        {
                            HideDownloadedDocumentOnUI = IsEmailFile,
                            ShowFileDownloadedMessage = !IsEmailFile,
                            ShortFileName = fileName
                        }, GetCurrentCancellationToken());
                    }
                    else
                    {
                        documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest
                        {
                            EttId = docToDownload.ScannedDocumentId,
                            EtxId = docToDownload.EntityTableId
                        }, customQueue, GetCurrentCancellationToken());
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A download that is cancelled or returns no path adds nothing, so the count below
                // cannot reach the request count for this export.
                if (documentPath != null)
                {
                    _downloadDocumentsPathList.Add(documentPath);
                }
            }

            // Equal counts mean every request of this export has a path. For example, three
            // requests finish when the third path is added: emailing attaches all three, while a
            // file is only opened when there was exactly one.
            if (_docsToDownload != null
                && _downloadDocumentsPathList != null
                && _docsToDownload.Count() == _downloadDocumentsPathList.Count())
            {
                if (IsEmailFile)
                {
                    OpenOutlookWithAttachment(_downloadDocumentsPathList);
                }
                else
                {
                    if (_downloadDocumentsPathList.Count() == 1)
                    {
                        System.Diagnostics.Process.Start(_downloadDocumentsPathList[0]);
                    }
                }

                ClearIsBusy();
                CloseAfterSave();
            }
        }

        #endregion private methods

        #region public methods

        /// <summary>
        /// Reads the navigation dictionary. IsNavigatedFromDocumentAndCertsTab must hold a bool,
        /// because .Value on the cast throws otherwise. Parameter supplies the document list, and
        /// settings and the vessel user are only loaded when Parameter is present.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            AddIsBusy();

            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;

                if (parameterDictionary != null && parameterDictionary.ContainsKey("IsNavigatedFromDocumentAndCertsTab"))
                {
                    IsNavigatedFromDocAndCertsTab = (parameterDictionary["IsNavigatedFromDocumentAndCertsTab"] as bool?).Value;
                }

                if (parameterDictionary != null && parameterDictionary.ContainsKey("Parameter"))
                {
                    DocumentsList = parameterDictionary["Parameter"] as List<CrewScannedDocDetailsViewModel>;

                    if (DocumentsList == null)
                    {
                        DocumentsList = new List<CrewScannedDocDetailsViewModel>();
                    }

                    // The export steps read members of every item, so null items are removed once
                    // here.
                    DocumentsList.RemoveAll(x => x == null);

                    await InitialiseGlobalSettings(GetCurrentCancellationToken());

                    try
                    {
                        _vesselUserMain = await VMService.DataService.SSSharedAPI.GetCurrentVeselUser(GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException)
                    {
                    }
                }
            }

            // Re-evaluates the command now that the list may be set.
            RaiseCommandChanges();
            RemoveIsBusy();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Raise parent changes called from child viewmodel
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (ExportRelayCommand != null)
                ExportRelayCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Unregisters the messenger, cleans up each document view model, and clears and drops
        /// every list, the command and the vessel user.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<DocumentsCloudStatusViewModel>>(this, ReceiveCloudStatusMessenger);

            if (DocumentsList != null)
            {
                DocumentsList.ForEach(x => x.Cleanup());
                DocumentsList.Clear();
                DocumentsList = null;
            }

            if (_invalidFileFormat != null)
            {
                _invalidFileFormat.Clear();
                _invalidFileFormat = null;
            }

            if (_docsToDownload != null)
            {
                _docsToDownload.Clear();
                _docsToDownload = null;
            }

            if (_downloadDocumentsPathList != null)
            {
                _downloadDocumentsPathList.Clear();
                _downloadDocumentsPathList = null;
            }

            if (_validFiles != null)
            {
                _validFiles.Clear();
                _validFiles = null;
            }

            _exportRelayCommand = null;
            _vesselUserMain = null;
            base.Cleanup();
        }

        #endregion public methods

        #endregion constructor
    }
}
