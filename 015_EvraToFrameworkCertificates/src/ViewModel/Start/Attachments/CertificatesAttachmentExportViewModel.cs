/*
 * Drives a dialog that exports a chosen set of certificate attachments for one vessel, either as
 * individual downloads or through a merge path. RefreshAsync takes the vessel id and the selected
 * attachments from the caller's dictionary and loads the vessel header. The export command is
 * enabled once either option flag is set. ExportDocument calls Validate first, which also builds
 * the list of Excel and Word types that cannot be merged. It then either queues individual
 * downloads, or builds download requests, drops those types and may ask the user to confirm before
 * ExportMergeFile queues the rest. Both paths ask for a target folder and hand the download to the
 * document service.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using System.Windows;
using EvraTo.Framework.Common.Services;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Model;
using System.Windows.Forms;
using EvraTo.Framework.Common.DataServices;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using System.IO;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Attachments
{
    /// <summary>
    /// To export Attachments.
    /// </summary>
    public class CertificatesAttachmentExportViewModel : BaseNavigationViewModel
    {
        private bool _isMergeFile;
        private bool _isIndividualFile;
        private string _vesselId;
        private ObservableCollection<CertificateAttachmentListResponseViewModel> _attachmentList;
        /// <summary>
        /// Download requests built for the merge path. They are cleared and reused on each export,
        /// then trimmed of Excel and Word entries in ExportMergeFile.
        /// </summary>
        private List<CloudDocumentDownloadRequest> _docsToDownload;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private RelayCommand _exportCommand;

        /// <summary>
        /// Merge file option.
        /// </summary>
        public bool IsMergeFile
        {
            get
            {
                return _isMergeFile;
            }
            set
            {
                Set(() => IsMergeFile, ref _isMergeFile, value);
                // Re-evaluates ExportCommand so that it is enabled as soon as either option is
                // switched on.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Individual file option.
        /// </summary>
        public bool IsIndividualFile
        {
            get
            {
                return _isIndividualFile;
            }
            set
            {
                Set(() => IsIndividualFile, ref _isIndividualFile, value);
                RaiseCommandChanges();
            }
        }

        /// <summary>
		/// Gets the vessel header detail.
		/// </summary>
		/// <value>The vessel header detail.</value>
		public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        /// <summary>
        /// Attachments selected for export.
        /// </summary>
        public ObservableCollection<CertificateAttachmentListResponseViewModel> AttachmentList
        {
            get
            {
                return _attachmentList;
            }
            set
            {
                Set(() => AttachmentList, ref _attachmentList, value);
            }
        }

        /// <summary>
        /// Export command.
        /// </summary>
        public RelayCommand ExportCommand
        {
            get
            {
                // Created on first read. Until then, RaiseCommandChanges has no command to notify.
                return _exportCommand ?? (_exportCommand = new RelayCommand(ExportDocument, CanExportDocument));
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="CertificatesAttachmentExportViewModel"/> class.
        /// </summary>
        public CertificatesAttachmentExportViewModel() : base("Export And Merger", "Export And Merger")
        {
        }

        /// <summary>
        /// Excel and Word types that the merge path excludes. The list stays null until Validate
        /// runs, so ExportDocument and ExportMergeFile depend on Validate having been called first.
        /// </summary>
        private List<DocumentFileType> _invalidFileFormat = null;

        /// <summary>
        /// Refresh.
        /// </summary>
        /// <returns></returns>
        public override async Task RefreshAsync(object parameter)
        {
            // Only a dictionary parameter is read. A missing key leaves the vessel id or the
            // attachment list null, and a SelectedList entry of any other collection type makes
            // the cast throw.
            if (parameter != null &&
                    parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> param = parameter as Dictionary<string, object>;
                if (param != null)
                {
                    _vesselId = param.ContainsKey("VesselId") ? Convert.ToString(param["VesselId"]) : null;
                    AttachmentList = param.ContainsKey("SelectedList") ? (ObservableCollection<CertificateAttachmentListResponseViewModel>)param["SelectedList"] : null;
                }
                // The header is loaded only when a vessel id was supplied, so VesselHeaderDetail
                // may stay null and the IMO number later falls back to an empty string.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    await GetVesselHeaderDetail(_vesselId);
                }
            }
        }

        /// <summary>
        /// Raise command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // One header view model is reused across refreshes; only its vessel id is replaced.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            // The busy indicator is raised for the length of the awaited header load.
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        private bool CanExportDocument()
        {
            return _isMergeFile || _isIndividualFile;
        }

        private void ExportDocument()
        {
            // Validate must run before either branch because it fills _invalidFileFormat. When
            // both options are set, the individual export is chosen.
            if (Validate())
            {
                if (IsIndividualFile)
                {
                    ExportIndividualFile();
                }
                else if (IsMergeFile)
                {
                    // Requests are rebuilt from the current AttachmentList on every export.
                    if (_docsToDownload != null)
                    {
                        _docsToDownload.Clear();
                    }
                    else
                    {
                        _docsToDownload = new List<CloudDocumentDownloadRequest>();
                    }
                    foreach (var docToDownload in AttachmentList)
                    {
                        if (docToDownload != null)
                        {
                            // Each non-null attachment becomes a request keyed by its EttId. Its
                            // file type is the first enum value whose key equals the file
                            // extension exactly (Path.GetExtension keeps the leading dot), or the
                            // enum's default value when none matches.
                            _docsToDownload.Add(new CloudDocumentDownloadRequest { Identifier = docToDownload.EttId, FileName = docToDownload.CloudFileName, DocumentCategory = DocumentCategory.VesselCertificates, DocumentFileType = EnumsHelper.GetValues<DocumentFileType>().FirstOrDefault(x => EnumsHelper.GetKeyValue(x) == Path.GetExtension(docToDownload.CloudFileName)) });
                        }
                    }

                    // Attachments that received a request, matched by EttId.
                    var validFileFormat = new List<CertificateAttachmentListResponseViewModel>(AttachmentList.Where(x => _docsToDownload.Select(y => y.Identifier).Contains(x.EttId)));
                    // True when none of those attachments has an Excel or Word extension (compared
                    // case-insensitively), so all of them can be merged without asking.
                    var invalidFileFormat = !validFileFormat.Any(z => _invalidFileFormat.Any(x => EnumsHelper.GetKeyValue(x).ToLower() == Path.GetExtension(z.CloudFileName).ToLower()));
                    if (invalidFileFormat)
                    {
                        ExportMergeFile(true);
                    }
                    else
                    {

                        // If every attachment is Excel or Word, nothing would remain to merge. The
                        // user is told to use the individual option, and the export stops with the
                        // view still open.
                        if (validFileFormat.TrueForAll(x => _invalidFileFormat.Any(y => string.Equals(EnumsHelper.GetKeyValue(y), Path.GetExtension(x.CloudFileName), StringComparison.OrdinalIgnoreCase))))
                        {
                            VMService.DialogService.Alert("The system has found the selected file(s) are of type excel or word document which cannot be merged at the moment. Kindly select \"Use original file\" option to download it individually.");
                            return;
                        }

                        // These counts feed the confirmation text. For example, a.pdf, b.xls and
                        // c.docx give excelCount 1 and wordCount 1, so the message names 1 excel
                        // file(s) and 1 word documents; on Yes, only a.pdf is downloaded.
                        var excelCount = AttachmentList.Count(y => EnumsHelper.GetValues<DocumentFileType>().FirstOrDefault(x => EnumsHelper.GetKeyValue(x) == Path.GetExtension(y.CloudFileName)) == DocumentFileType.XLS
                         || EnumsHelper.GetValues<DocumentFileType>().FirstOrDefault(x => EnumsHelper.GetKeyValue(x) == Path.GetExtension(y.CloudFileName)) == DocumentFileType.XLSX);

                        var wordCount = AttachmentList.Count(y => EnumsHelper.GetValues<DocumentFileType>().FirstOrDefault(x => EnumsHelper.GetKeyValue(x) == Path.GetExtension(y.CloudFileName)) == DocumentFileType.DOC
                        || EnumsHelper.GetValues<DocumentFileType>().FirstOrDefault(x => EnumsHelper.GetKeyValue(x) == Path.GetExtension(y.CloudFileName)) == DocumentFileType.DOCX);

                        string ExcelFileCountCount = excelCount > 0 ? excelCount + " excel file(s) " : "";
                        string WordFileCount = wordCount > 0 ? wordCount + " word documents " : "";

                        // The two phrases are joined with "and" only when both counts are
                        // non-zero.
                        if (!string.IsNullOrWhiteSpace(ExcelFileCountCount) && !string.IsNullOrWhiteSpace(WordFileCount))
                        {
                            ExcelFileCountCount += " and";
                        }
                        // The dialog result is passed to ExportMergeFile, which downloads only on
                        // Yes but closes the view either way.
                        var param = new DialogParameters
                        {
                            Closed = ExportMergeFile,
                            Content = string.Format("The system has found {0} {1} which cannot be merged at the moment.\nThe files with other types will still get merged. Are you sure you want to continue?", ExcelFileCountCount, WordFileCount),
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes"
                        };
                        VMService.DialogService.Confirm(param);

                    }
                }
            }
        }
        private void ExportMergeFile(bool? returnValue)
        {
            // Any result other than true, including a null result, skips the download.
            if (object.Equals(returnValue, true))
            {
                AddIsBusy();
                // Drops Excel and Word requests, matching extensions case-insensitively, before
                // the requests are mapped back to attachments.
                _docsToDownload.RemoveAll(docToDownload => _invalidFileFormat.Any(x => string.Equals(EnumsHelper.GetKeyValue(x), Path.GetExtension(docToDownload.FileName), StringComparison.OrdinalIgnoreCase)));
                // Keeps the attachments whose EttId matches a remaining request, in AttachmentList
                // order.
                var downloadDocs = new ObservableCollection<CertificateAttachmentListResponseViewModel>(AttachmentList.Join(_docsToDownload, a => a.EttId, d => d.Identifier, (a, d) => a).ToList());
                // Stamps each attachment with the vessel IMO number, or with an empty string when
                // the header or its detail has not been loaded.
                downloadDocs.ForEach(x => x.ImoNumber = VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null ? VesselHeaderDetail.VesselDetail.Imo : "");
                ExportMultipleFile(downloadDocs);

            }


            // Runs whether or not the user confirmed or chose a folder.
            Close();
        }

        /// <summary>
        /// Static, so it resolves the view model service from the service locator instead of using
        /// the instance's VMService. It does nothing for a null or empty list or a cancelled folder
        /// dialog, and it queues the download through the archived document service method.
        /// </summary>
        public static void ExportMultipleFile(ObservableCollection<CertificateAttachmentListResponseViewModel> CertificateAttachmentList)
        {
            IViewModelService VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
            if (CertificateAttachmentList != null && CertificateAttachmentList.Count > 0)
            {
                System.Windows.Forms.FolderBrowserDialog folderDlg = new System.Windows.Forms.FolderBrowserDialog();
                if (folderDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    VMService.DataService.DocumentService.DownloadDocumentsFromCloud(new DocumentDownloadParameters
                    {
                        Parameters = CertificateAttachmentList,
                        QueueRequest = new CustomQueueRequest { HideDownloadedDocumentOnUI = true, OpenDownloadedFile = false },
                        SelectedPath = folderDlg.SelectedPath,
                        DownloadStartMessage = "Documents download have been queued for processing.",
                        ServiceMethod = DocumentDownloadServiceMethod.DownloadFromArchivedDocumentService,
                        DownloadFinishSuccessMessage = "Documents downloaded successfully at selected location. ",
                        CountMessageHeader = Constant.VesselCertificate
                    });
                }
            }
        }

        /// <summary>
        /// Validates that there are attachments to export.
        /// </summary>
        public override bool Validate()
        {
            // Valid only when at least one attachment is present; the option flags play no part in
            // the result.
            bool isValid = AttachmentList != null && AttachmentList.Count > 0;
            if (_invalidFileFormat == null)
            {
                // Built once and kept for later exports. The merge path treats these four types as
                // not mergeable.
                _invalidFileFormat = new List<DocumentFileType> { DocumentFileType.XLS, DocumentFileType.DOC, DocumentFileType.XLSX, DocumentFileType.DOCX };
            }
            return isValid;
        }

        private void ExportIndividualFile()
        {
            // Unlike the merge path, this queues every attachment, Excel and Word included,
            // through the cloud download method. It closes the view even when the folder dialog is
            // cancelled; with no attachments, nothing happens and the view stays open.
            if (AttachmentList != null && AttachmentList.Count > 0)
            {

                System.Windows.Forms.FolderBrowserDialog folderDlg = new System.Windows.Forms.FolderBrowserDialog();
                if (folderDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    VMService.DataService.DocumentService.DownloadDocumentsFromCloud(new DocumentDownloadParameters
                    {
                        Parameters = AttachmentList,
                        QueueRequest = new CustomQueueRequest { HideDownloadedDocumentOnUI = true, OpenDownloadedFile = false },
                        SelectedPath = folderDlg.SelectedPath,
                        DownloadStartMessage = "Documents download have been queued for processing.",
                        ServiceMethod = DocumentDownloadServiceMethod.DownloadFromCloud,
                        DownloadFinishSuccessMessage = "Documents downloaded successfully at selected location. ",
                        CountMessageHeader = Constant.IndividualCertificateExport
                    });
                }
                Close();
            }
        }


        /// <summary>
        /// Cleans up the view model.
        /// </summary>
        public override void Cleanup()
        {
            // The owned header view model is cleaned before it is released. The other fields are
            // only set to null, so the attachment collection passed in by the caller is not
            // cleaned here.
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_attachmentList != null)
            {
                _attachmentList = null;
            }
            if (_exportCommand != null)
            {
                _exportCommand = null;
            }
            if (_vesselId != null)
            {
                _vesselId = null;
            }
            if (_docsToDownload != null)
            {
                _docsToDownload = null;
            }
            base.Cleanup();
        }
    }
}
