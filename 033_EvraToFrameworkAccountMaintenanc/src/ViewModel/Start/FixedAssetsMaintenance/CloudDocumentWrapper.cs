/*
 * Wraps a cloud document search result for display, giving a trimmed description, a short file
 * name, and a view command that downloads and opens the document. ViewFile picks between a cloud
 * download keyed by CloudDocumentIdentifier and category, and an invoice download that uses the
 * same identifier as an IndId; IsCloudDocument decides which. Static members build the file-open
 * dialog filter and screen files chosen for upload by type and size, using the static
 * FileDocFilters and CloudExtensionDetails when they have been set.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Practices.ServiceLocation;
using GalaSoft.MvvmLight.Command;

using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Diagnostics;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    public class CloudDocumentWrapper : BaseEntityWrapper<EvraTo.Contracts.Custom.Document.CloudDocumentSearchResponse>
    {
        #region Filename and Description
        /// <summary>
        /// Filled only in the constructor, and only when the description is the path of a file that
        /// exists locally; otherwise it stays null.
        /// </summary>
        private readonly string _shortFilename;
        private bool _isCloudDocument;

        public string ShortFileName
        {
            get { return _shortFilename; }
        }

        public bool IsCloudDocument
        {
            get { return _isCloudDocument; }
            set { this.Set(() => this.IsCloudDocument, ref this._isCloudDocument, value); }
        }

        public string DocDescription
        {
            get
            {
                // Null for a missing entity or a blank description; otherwise the description with
                // surrounding whitespace trimmed.
                if (this.Entity != null && !string.IsNullOrWhiteSpace(this.Entity.DocumentDescription))
                {
                    return this.Entity.DocumentDescription.Trim();
                }
                return null;
            }
        }

        /// <summary>
        /// Cuts the description at its first newline and drops the character just before it, which
        /// removes the \r of CRLF text: "Invoice\r\nmore" has its newline at index 8 and becomes
        /// "Invoice...". A newline at index 0 or 1 leaves the text uncut.
        /// </summary>
        public string DocumentDescriptionTrimWrapper
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this.DocDescription))
                {
                    string replaceDescription = null;
                    int newlinePosition = this.DocDescription.IndexOf('\n');
                    if (newlinePosition > 1)
                    {
                        replaceDescription = this.DocDescription.Substring(0, newlinePosition - 1) + "...";
                    }

                    return replaceDescription ?? this.DocDescription;
                }

                return null;
            }
        }
        #endregion

        #region Commands

        private RelayCommand _viewCommand;

        public RelayCommand ViewCommand
        {
            get { return _viewCommand ?? (_viewCommand = new RelayCommand(ViewFile, CanView)); }
        }
        #endregion
        /// <summary>
        /// Static, so one filter string applies to every wrapper and to the static upload helpers.
        /// </summary>
        public static string FileDocFilters { get; set; }
        /// <summary>
        /// Per-extension upload limits shared by all instances; when null, every file gets the 10
        /// MB default.
        /// </summary>
        public static List<CloudEntityExtensionDetail> CloudExtensionDetails;


        #region Constructors
        public CloudDocumentWrapper(INavigationContext navigationContext, CloudDocumentSearchResponse entity, bool isCloudDocument)
            : base(entity, navigationContext, false, false)
        {
            IsCloudDocument = isCloudDocument;
            if (!string.IsNullOrWhiteSpace(entity.DocumentDescription) && File.Exists(entity.DocumentDescription))
            {
                _shortFilename = Path.GetFileNameWithoutExtension(entity.DocumentDescription);
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Requires a document identifier; it gates both the command and the start of ViewFile.
        /// </summary>
        public bool CanView()
        {
            return this.Entity != null && !string.IsNullOrWhiteSpace(this.Entity.CloudDocumentIdentifier);
        }

        /// <summary>
        /// Runs as async void from the command; the two branches handle errors differently, and
        /// only the cloud branch alerts on general exceptions.
        /// </summary>
        public async void ViewFile()
        {
            if (this.CanView())
            {
                //Cloud Document
                if (this.Entity != null && IsCloudDocument)
                {
                    this.AddIsBusy();
                    base.ReleaseCurrentCancelationToken();
                    var cancelToken = base.CreateCurrentCancelationToken();
                    try
                    {
                        var documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest() { EttId = this.Entity.CloudDocumentIdentifier, EtxId = this.Entity.DocumentCateogoryId }, null, CreateCurrentCancelationToken());

                        // A blank path ends silently; a path whose file is missing raises an error
                        // alert instead.
                        if (!string.IsNullOrWhiteSpace(documentPath))
                        {
                            if (File.Exists(documentPath))
                            {
                                // Opens the downloaded file with the application registered for
                                // its type.
                                Process.Start(documentPath);
                            }
                            else
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, "Document does not exist.");
                            }
                        }
                    }
                    catch (OperationCanceledException) { }
                    catch (Exception ex)
                    {
                        VMService.DialogService.Alert(string.Format("An error occurred opening the file.\n{0}.", ex.Message));
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }
                }
                else
                {
                    // For non-cloud documents the identifier is passed on as the invoice IndId.
                    await GetInvoiceDocument(this.Entity.CloudDocumentIdentifier);
                }
            }
        }

        /// <summary>
        /// An empty id does nothing; otherwise busy is shown while the invoice downloads, and any
        /// returned path is opened.
        /// </summary>
        public async Task GetInvoiceDocument(string invoiceDocumentId)
        {
            if (!string.IsNullOrEmpty(invoiceDocumentId))
            {
                this.AddIsBusy();
                try
                {
                    this.ReleaseCurrentCancelationToken();
                    var cancelToken = base.CreateCurrentCancelationToken();
                    var path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest()
                    {
                        IndId = invoiceDocumentId
                    }, null, cancelToken);
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException) { }
                this.RemoveIsBusy();
            }
        }

        public static FileDialogParameters GetDialogParameters()
        {
            FileDialogParameters dialogParameters;

            if (!string.IsNullOrWhiteSpace(FileDocFilters))
            {
                dialogParameters = new FileDialogParameters(true)
                {
                    Filter = FileDocFilters,
                    Title = "Open",
                    Multiselect = true
                };
            }
            else
            {
                dialogParameters = new FileDialogParameters(true)
                {
                    Filter = "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png",
                    Title = "Open",
                    Multiselect = true
                };
            }

            // Selects the last filter entry: the default string has 13 description/pattern pairs,
            // so 26 parts give 13, the position of the final All Files pair counting from 1.
            dialogParameters.FilterIndex = dialogParameters.Filter.Split('|').Length / 2;

            return dialogParameters;
        }

        /// <summary>
        /// Returns the subset of fileNames that passes the type and size checks, and shows one
        /// combined error alert for all rejected files.
        /// </summary>
        public static List<string> CanUploadFiles(string[] fileNames)
        {
            FileDialogParameters dialogParameters;
            dialogParameters = GetDialogParameters();
            dialogParameters.FileNames = fileNames;

            string msgString = string.Empty;
            List<string> selectedFileList = new List<string>();
            foreach (var fileName in fileNames)
            {
                bool canAddFile = true;
                dialogParameters.FileName = fileName;

                // The extension is checked against the dialog's filter by assigning each name to
                // FileName in turn; a file without an extension is always rejected here.
                if (string.IsNullOrEmpty(Path.GetExtension(dialogParameters.FileName)) || !dialogParameters.ValidateSelectedFileForExtension())
                {
                    msgString += string.Format("File {0} is not a acceptable type!", fileName);
                    canAddFile = false;
                }

                // Size is checked for any file with an extension, even one already rejected by
                // type, so one file can add two messages.
                if (!string.IsNullOrEmpty(Path.GetExtension(dialogParameters.FileName)))
                {
                    // Bytes are converted to megabytes by dividing by 1024 × 1024; a
                    // 5,242,880-byte file gives 5.0.
                    double fileLength = new FileInfo(fileName).Length / 1048576.0;
                    double maxUploadSize = 10;

                    if (CloudExtensionDetails != null)
                    {
                        // FileInfo.Extension includes the leading dot and both sides are
                        // lower-cased, so DetExtension must be stored with its dot, such as ".PDF"
                        // or ".pdf".
                        if (CloudExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(fileName).Extension.ToLower()))
                        {
                            CloudEntityExtensionDetail clExt = CloudExtensionDetails
                                .FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(fileName).Extension.ToLower());
                            if (clExt != null)
                            {
                                // CteMaxUploadSize is taken as bytes: 20,971,520 becomes a 20 MB
                                // limit.
                                maxUploadSize = (clExt.CteMaxUploadSize / 1048576.0);
                            }
                        }
                    }

                    // A size exactly at the limit is accepted; only larger files and empty ones
                    // are rejected.
                    if (fileLength > maxUploadSize)
                    {
                        msgString += string.Format("File {0} is greater than {1} MB!", fileName, System.Math.Round(maxUploadSize, 2)) + Environment.NewLine;
                        canAddFile = false;
                    }
                    else if (fileLength <= 0)
                    {
                        msgString += string.Format("File {0} is a 0 byte file!", fileName);
                        canAddFile = false;
                    }
                }

                if (canAddFile)
                {
                    selectedFileList.Add(fileName);
                }
            }


            if (!string.IsNullOrWhiteSpace(msgString))
            {
                // Resolved through the service locator because this static method has no instance
                // VMService.
                ServiceLocator.Current.GetInstance<IViewModelService>().DialogService.AlertOnUI(MessageType.Error, msgString);
            }

            return selectedFileList;
        }

        /// <summary>
        /// Drops the command so a later ViewCommand access builds a new one, then runs the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _viewCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
