/*
 * Shows a crew member's scanned attachments as a selectable list and offers actions on the
 * selected file. Refresh asks the crewing data service for the documents that match the ids in
 * AttachmentParam and wraps each one in a CrewScannedDocDetailsViewModel, newest scan first. Each
 * command's can-execute check combines flags on the parameter, security keys, the selected file's
 * extension and whether the navigation context is dirty. File actions first download the selected
 * document into a temp folder that the static constructor sets up once for all instances. They
 * then hand the file to a dialog or helper and broadcast an entity-changed message, which the
 * constructor's messenger registration turns back into a Refresh until Cleanup unregisters it.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Document;

namespace EvraTo.Framework.Crew.ViewModel.Start.Attachment
{
    /// <summary>
    /// Implements IDropTarget so that files dragged onto the list take the same add path as files
    /// picked in the open-file dialog.
    /// </summary>
    public class AttachmentCollectionViewModel : BaseEntityCollection<CrewScannedDocDetailsViewModel>, IDropTarget
    {
        #region Attributes

        /// <summary>
        /// Shared by every instance and set once in the static constructor; downloads, split output
        /// and the remove-pages dialog all use this folder.
        /// </summary>
        private static string _documentLoadFolder;
        /// <summary>
        /// The "Crew Attachments" config supplies the temp and sub folder names that make up
        /// _documentLoadFolder.
        /// </summary>
        private static DocStoreConfig _config;

        private AttachmentParameter _attachmentParam;

        /// <summary>
        /// While true, AttachmentUpdated ignores every message, so a caller can stop this list from
        /// reloading on entity changes.
        /// </summary>
        private bool _isSkipAttachmentUpdateRefresh;

        /// <summary>
        /// Raw entities from the last successful load; Refresh builds the row view models from it
        /// and Cleanup clears it.
        /// </summary>
        private List<CrewScannedDocDetails> _documentList;

        /// <summary>
        /// Each command is created on the first read of its property; until then the field stays
        /// null and RaiseCommandChanges skips it.
        /// </summary>
        private RelayCommand _viewAttachmentCommand;
        private RelayCommand _viewPreviousVersionsCommand;
        private RelayCommand _editFileCommand;
        private RelayCommand _downloadAsCommand;
        private RelayCommand _splitPdfPagesCommand;
        private RelayCommand _removePdfPagesCommand;

        #endregion Attributes

        #region Properties

        public AttachmentParameter AttachmentParam
        {
            get { return _attachmentParam; }
            set { Set(() => AttachmentParam, ref _attachmentParam, value); }
        }

        /// <summary>
        /// All three file-kind checks use only the extension of the selected item's stored
        /// FileName, not the file content, and they are false when nothing is selected.
        /// </summary>
        private bool IsImageOrPdf
        {
            get
            {
                return SelectedItem != null && (SelectedItem.FileName.AsFilePath().IsPdfFile() || SelectedItem.FileName.AsFilePath().IsImageFile());
            }
        }

        private bool IsImage
        {
            get
            {
                return SelectedItem != null && SelectedItem.FileName.AsFilePath().IsImageFile();
            }
        }

        private bool IsPdf
        {
            get
            {
                return SelectedItem != null && SelectedItem.FileName.AsFilePath().IsPdfFile();
            }
        }

        public bool IsSkipAttachmentUpdateRefresh
        {
            get { return _isSkipAttachmentUpdateRefresh; }
            set { Set(() => IsSkipAttachmentUpdateRefresh, ref _isSkipAttachmentUpdateRefresh, value); }
        }

        /// <summary>
        /// The command's CanExecute is evaluated again whenever RaiseCommandChanges runs.
        /// </summary>
        public RelayCommand ViewAttachmentCommand
        {
            get { return _viewAttachmentCommand ?? (_viewAttachmentCommand = new RelayCommand(ViewAttachment, CanViewAttachment)); }
        }

        public RelayCommand ViewPreviousVersionsCommand
        {
            get { return _viewPreviousVersionsCommand ?? (_viewPreviousVersionsCommand = new RelayCommand(ViewPreviousVersions, CanViewPreviousVersions)); }
        }

        public RelayCommand EditFileCommand
        {
            get { return _editFileCommand ?? (_editFileCommand = new RelayCommand(EditFile, CanEditFile)); }
        }

        public RelayCommand DownloadAsCommand
        {
            get { return _downloadAsCommand ?? (_downloadAsCommand = new RelayCommand(DownloadAs, CanDownloadAs)); }
        }

        public RelayCommand SplitPdfPagesCommand
        {
            get { return _splitPdfPagesCommand ?? (_splitPdfPagesCommand = new RelayCommand(SplitPdfPages, CanSplitPdfPages)); }
        }

        public RelayCommand RemovePdfPagesCommand
        {
            get { return _removePdfPagesCommand ?? (_removePdfPagesCommand = new RelayCommand(RemovePdfPages, CanRemovePdfPages)); }
        }

        #endregion Properties

        #region Constructor and Initialisers

        /// <summary>
        /// The initial load starts before the handlers are attached. Because most can-execute
        /// checks require a clean context, every IsDirtyChanged re-raises the command states.
        /// </summary>
        public AttachmentCollectionViewModel(INavigationContext context, AttachmentParameter attachmentParam)
            : base(context)
        {
            AttachmentParam = attachmentParam;

            Refresh();

            NavigationContext.IsDirtyChanged += (sender, args) => RaiseCommandChanges();
            // This registration is what lets the Edit messages sent by the file actions reload
            // this list; Cleanup removes it.
            Messenger.Default.Register<EntityChangedMessage<CrewScannedDocDetails>>(this, AttachmentUpdated);
        }

        /// <summary>
        /// Runs once per process before first use. It has no instance VMService, so the logger
        /// comes from the service locator. Example: local directory "L", temp folder "T" and sub
        /// folder "S" give the folder L\T\S, which is created if it is missing.
        /// </summary>
        static AttachmentCollectionViewModel()
        {
            _config = new DocStoreConfig("Crew Attachments");

            _documentLoadFolder = System.IO.Path.Combine(Directories.GetLocalDirectory(), _config.TempFolderName, _config.SubFolderName);

            var loggerService = ServiceLocator.Current.GetInstance<IViewModelService>().LoggerService;

            Directories.EnsureDirectoryExists(_documentLoadFolder, loggerService);
        }

        /// <summary>
        /// Returns an empty menu when there is no parameter or the scanned group is FormT.
        /// Otherwise each entry is added only when its security key grants permission, and entries
        /// that share a key appear or disappear together.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            var result = new List<MenuItem>();

            // A parameter without any scanned group counts as non-FormT, so it still gets a menu.
            if (AttachmentParam != null && (!AttachmentParam.DocumentScannedGroup.HasValue || !AttachmentParam.DocumentScannedGroup.Value.Equals(CrewDocumentScannedGroup.FormT)))
            {
                if (VMService.ModuleService.GetSecurityKey("Crew", "D215852F-5BE6-4F71-8C2C-F103C5029C3A").Permission)
                {
                    result.Add(new MenuItem { Label = "View", Command = ViewAttachmentCommand, Icon = new ResourceIcon("ViewGeometry") });
                }

                if (VMService.ModuleService.GetSecurityKey("Crew", "0936582D-AD6F-4866-AA84-C0E741ED48DD").Permission)
                {
                    result.Add(new MenuItem { Label = "Edit", Command = EditCommand, Icon = new ResourceIcon("EditGeometry"), EllipseSize = 15 });
                }

                if (VMService.ModuleService.GetSecurityKey("Crew", "80A6A2B2-2F8C-4ECE-9814-D9B737907AD1").Permission)
                {
                    result.Add(new MenuItem { Label = "Delete", Command = DeleteCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 });
                }

                if (VMService.ModuleService.GetSecurityKey("Crew", "D215852F-5BE6-4F71-8C2C-F103C5029C3A").Permission)
                {
                    result.Add(new MenuItem { Label = "Previous Versions", Command = ViewPreviousVersionsCommand, Icon = new ResourceIcon("ViewGeometry") });
                }

                if (VMService.ModuleService.GetSecurityKey("Crew", "D215852F-5BE6-4F71-8C2C-F103C5029C3A").Permission)
                {
                    result.Add(new MenuItem { Label = "Download As", Command = DownloadAsCommand, Icon = new ResourceIcon("DownloadGeometry") });
                }

                if (VMService.ModuleService.GetSecurityKey("Crew", "305E47F5-8F52-4296-98D7-1148D13523A7").Permission)
                {
                    result.Add(new MenuItem { Label = "Edit File", Command = EditFileCommand, Icon = new ResourceIcon("EditPDFGeometry") });
                }

                if (VMService.ModuleService.GetSecurityKey("Crew", "305E47F5-8F52-4296-98D7-1148D13523A7").Permission)
                {
                    result.Add(new MenuItem { Label = "Split PDF Pages", Command = SplitPdfPagesCommand, Icon = new ResourceIcon("SplitPDFGeometry") });
                }

                if (VMService.ModuleService.GetSecurityKey("Crew", "305E47F5-8F52-4296-98D7-1148D13523A7").Permission)
                {
                    result.Add(new MenuItem { Label = "Remove PDF Pages", Command = RemovePdfPagesCommand, Icon = new ResourceIcon("RemovePDFPagesGeometry") });
                }
            }

            return result;
        }

        /// <summary>
        /// A non-blank ForeignKeyMatchedId takes precedence over the FKMatchedIds dictionary, whose
        /// keys are used only when the single id is blank. When neither yields an id, no request is
        /// made and the current rows stay as they are; only a null parameter clears the list.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            if (AttachmentParam != null)
            {
                List<string> matchedIds = new List<string>();
                if (!string.IsNullOrWhiteSpace(AttachmentParam.ForeignKeyMatchedId))
                {
                    matchedIds.Add(AttachmentParam.ForeignKeyMatchedId);
                }
                else if (AttachmentParam.FKMatchedIds != null && AttachmentParam.FKMatchedIds.Any())
                {
                    matchedIds.AddRange(AttachmentParam.FKMatchedIds.Keys);
                }

                if (matchedIds != null && matchedIds.Any())
                {
                    AddIsBusy();
                    try
                    {
                        // A cancelled request is swallowed, so _documentList keeps its previous
                        // result and those rows are rebuilt after Reset.
                        _documentList = await VMService.DataService.CrewingDataserviceAPI.GetCrewScannedDocsByCrewId(new GetCrewScannedDocsByCrewIdRequest
                        {
                            CrewId = AttachmentParam.CrewId,
                            MatchedIds = matchedIds,
                            DocumentCategoryType = AttachmentParam.DocumentCategoryType,
                            ClouduploadStatus = null
                        }, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Rows are cleared only after the request ends, so the old rows stay visible
                    // while the load is busy.
                    Reset();

                    if (_documentList != null && _documentList.Any())
                    {
                        // Sorted by ScannedDate descending, so a scan dated day 5 comes before one
                        // dated day 2. Each row gets this class's view callbacks, so a per-row
                        // view button uses the same download and open logic as the view command.
                        AddRange(_documentList.OrderByDescending(x => x.ScannedDate).Select(x => new CrewScannedDocDetailsViewModel(x, NavigationContext, false, true)
                        {
                            ViewAttachment = OnViewAttachmentRequested,
                            CanViewAttachment = OnCanViewAttachmentRequested
                        }));
                        // When FKMatchedIds maps a row's CrewDocumentId to text, that text becomes
                        // the row's DisplayText; for example, the entry {"A1": "Label A"} relabels
                        // the row whose id is "A1". Each row then re-raises its own command
                        // states.
                        this.ToList().ForEach(x =>
                        {
                            if (AttachmentParam.FKMatchedIds != null && AttachmentParam.FKMatchedIds.ContainsKey(x.CrewDocumentId))
                            {
                                x.DisplayText = AttachmentParam.FKMatchedIds[x.CrewDocumentId];
                            }
                            x.RaiseCommands();
                        });

                        if (Items != null)
                        {
                            // Because of the sort, the first item, and so the one selected, is the
                            // newest scan.
                            SelectedItem = Items.FirstOrDefault();
                        }
                    }
                }
            }
            else
            {
                Reset();
            }
        }

        /// <summary>
        /// Uses ?. because commands whose properties were never read are still null; the base then
        /// raises its own commands.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            _viewAttachmentCommand?.RaiseCanExecuteChanged();
            _viewPreviousVersionsCommand?.RaiseCanExecuteChanged();
            _editFileCommand?.RaiseCanExecuteChanged();
            _downloadAsCommand?.RaiseCanExecuteChanged();
            _splitPdfPagesCommand?.RaiseCanExecuteChanged();
            _removePdfPagesCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Adding works only in single-id mode (non-blank ForeignKeyMatchedId), not for a
        /// dictionary of ids. It also needs the allowed flag, the security key and a clean context.
        /// CanDrop reuses this check.
        /// </summary>
        protected override bool CanAdd()
        {
            return AttachmentParam != null && !string.IsNullOrWhiteSpace(AttachmentParam.ForeignKeyMatchedId) && AttachmentParam.IsAttachmentAllowed
                && VMService.ModuleService.GetSecurityKey("Crew", "D5BDD86E-AD0D-46F2-BFF3-80DCE6AB933C").Permission && NavigationContext != null && !NavigationContext.IsDirty;
        }

        protected override void ExecuteAdd()
        {
            if (CanAdd())
            {
                // The callback's flag is compared with true.Equals, so both false and null mean
                // the dialog was dismissed and nothing is added.
                VMService.DialogService.OpenFileDialog(DocumentUploadHelper.GetDialogParameters(), (b, result) =>
                {
                    if (true.Equals(b) && result.FileNames != null && result.FileNames.Any())
                    {
                        AddAttachments(result.FileNames);
                    }
                });
            }
        }

        /// <summary>
        /// Which security key is checked depends on IsSentToSeafarer, so rows that were sent and
        /// rows that were not need different permissions to edit.
        /// </summary>
        protected override bool CanEdit()
        {
            return SelectedItem != null && AttachmentParam != null && AttachmentParam.IsAttachmentAllowed
                && ((!SelectedItem.IsSentToSeafarer && VMService.ModuleService.GetSecurityKey("Crew", "D5BDD86E-AD0D-46F2-BFF3-80DCE6AB933C").Permission)
                || (SelectedItem.IsSentToSeafarer && VMService.ModuleService.GetSecurityKey("Crew", "CA33E73B-DB6F-46C3-9184-3FA83387BEB3").Permission))
                && NavigationContext != null && !NavigationContext.IsDirty;
        }

        protected override void ExecuteEdit(CrewScannedDocDetailsViewModel item)
        {
            if (CanEdit())
            {
                // Edits work on a clone, so the lineup detail and count set below do not change
                // the shared AttachmentParam.
                var param = AttachmentParam.GetClone();
                // For a row sent to the seafarer, the dialog gets a lineup detail built from the
                // row's cloud extension id and notes and its sub type.
                if (item.IsSentToSeafarer)
                {
                    param.CrewLineupDetail = new CrewCloudDocumentForLineupDetail
                    {
                        AtdId = item.CloudExtensionId,
                        Notes = item.CloudExtensionNotes,
                        SubTypeId = item.AttachmentSubTypeId
                    };
                }
                // With no multi-selection, only the given item is edited, and the mandatory count
                // excludes the selected row. With a multi-selection, every selected row goes to
                // the dialog and the clone's count is left as it was cloned.
                if (SelectedItems == null)
                {
                    param.MandatoryWaiverAttachmentTypeCountInDB = GetMandatoryAttachmentCountInDB(isAddMode: false);
                    var items = new SpecialisedObservableCollection<CrewScannedDocDetailsViewModel>();
                    items.Add(item);
                    VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(NavigationContext, new List<string>(), param.CrewId, items.ToList(), param, null);
                }
                else
                {
                    VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(NavigationContext, new List<string>(), param.CrewId, SelectedItems.ToList(), param, null);
                }
            }
        }

        /// <summary>
        /// For waivers, deletion follows IsAttachmentDeleteAllowed; for every other category, it
        /// follows IsAttachmentAllowed.
        /// </summary>
        protected override bool CanDelete()
        {
            var isAttachmentDeleteAllowed = AttachmentParam != null && (AttachmentParam.DocumentCategoryType == DocumentCategory.Waivers ? AttachmentParam.IsAttachmentDeleteAllowed : AttachmentParam.IsAttachmentAllowed);
            return SelectedItem != null && isAttachmentDeleteAllowed
                && VMService.ModuleService.GetSecurityKey("Crew", "D5BDD86E-AD0D-46F2-BFF3-80DCE6AB933C").Permission && NavigationContext != null && !NavigationContext.IsDirty;
        }

        /// <summary>
        /// Blocks removing the last attachment of the mandatory type from a statutory waiver. The
        /// mandatory type is a row whose EntityReference2 equals DsgId. Example: two such rows give
        /// a count of 2 and the delete goes ahead; a count of 1 with that row selected raises the
        /// error and returns.
        /// </summary>
        protected override async Task ExecuteDelete(CrewScannedDocDetailsViewModel item)
        {
            var isSelectedAttachmentOfMandatoryType = (AttachmentParam != null && !string.IsNullOrWhiteSpace(AttachmentParam.DsgId) && SelectedItem != null
                && !string.IsNullOrWhiteSpace(SelectedItem.EntityReference2) && SelectedItem.EntityReference2 == AttachmentParam.DsgId);
            // The count covers the whole list, not only the selection.
            var isSelectedAttachmentLast = (AttachmentParam != null && this.Where(x => !string.IsNullOrWhiteSpace(x.EntityReference2) && x.EntityReference2 == AttachmentParam.DsgId).Count() == 1);

            if (AttachmentParam.IsWaiverTypeStautory && isSelectedAttachmentOfMandatoryType && isSelectedAttachmentLast)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, $"At least one {SelectedItem.Type} must be attached to this waiver.");
                return;
            }

            if (CanDelete())
            {
                await SelectedItem.Delete();
            }
        }

        /// <summary>
        /// Returns null unless the waiver is statutory and DsgId is non-blank. In add mode it
        /// counts every row whose EntityReference2 equals DsgId; in edit mode it leaves out the
        /// selected row. Example: three matching rows, one of them selected, give 3 in add mode and
        /// 2 in edit mode.
        /// </summary>
        private int? GetMandatoryAttachmentCountInDB(bool isAddMode)
        {
            return (AttachmentParam.IsWaiverTypeStautory && !string.IsNullOrWhiteSpace(AttachmentParam.DsgId)
                ? (isAddMode ? this.Where(x => !string.IsNullOrWhiteSpace(x.EntityReference2) && x.EntityReference2 == AttachmentParam.DsgId).Count()
                    : this.Where(x => SelectedItem != null && x != SelectedItem).Where(x => !string.IsNullOrWhiteSpace(x.EntityReference2) && x.EntityReference2 == AttachmentParam.DsgId).Count())
                : (int?)null);
        }

        /// <summary>
        /// Unlike ExecuteEdit, this writes the count onto the shared AttachmentParam itself before
        /// it opens the add dialog with the file paths.
        /// </summary>
        private void AddAttachments(IEnumerable<string> files)
        {
            AttachmentParam.MandatoryWaiverAttachmentTypeCountInDB = GetMandatoryAttachmentCountInDB(isAddMode: true);

            VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(NavigationContext, files, AttachmentParam.CrewId, selectedAttachments: null, attachmentParameter: AttachmentParam, refreshAfterSave: null);
        }

        /// <summary>
        /// Returns true when the caller must stop. A blank or missing file returns true without an
        /// alert. If reading the page count throws, the count stays 0, which fails both comparators
        /// used in this class. Example: comparator "== 1" with 3 pages shows errorMessage and
        /// returns true. A null comparator returns false.
        /// </summary>
        private async Task<bool> InvalidPageCountDetectedAsync(string filePath, Func<int, bool> comparator, string errorMessage)
        {
            if (string.IsNullOrWhiteSpace(filePath) || !System.IO.File.Exists(filePath))
            {
                return true;
            }

            var pdfPagesCount = 0;

            AddIsBusy();
            try
            {
                pdfPagesCount = await FileProcessingHelper.GetPdfPagesCountAsync(filePath);
            }
            catch { }
            RemoveIsBusy();

            if (comparator != null && !comparator(pdfPagesCount))
            {
                VMService.DialogService.Alert(errorMessage);
                return true;
            }

            return false;
        }

        #region Document Actions

        /// <summary>
        /// Editing needs an image or PDF name and a category enum on the row, because the download
        /// below builds its request from that row.
        /// </summary>
        private bool CanEditFile()
        {
            return AttachmentParam != null && AttachmentParam.IsAttachmentAllowed && IsImageOrPdf && SelectedItem != null && SelectedItem.EntityTableEnum.HasValue;
        }

        /// <summary>
        /// Downloads a temp copy first. A PDF must have exactly one page before the editor opens,
        /// while an image skips the page check. The saved result comes back through OnFileEdited.
        /// </summary>
        private async void EditFile()
        {
            if (CanEditFile())
            {
                var filePath = await DownloadSelectedDocumentInTempFolderAsync();
                if (string.IsNullOrWhiteSpace(filePath) || !System.IO.File.Exists(filePath)) return;

                // The type comes from the downloaded path's extension, which
                // DownloadSelectedDocumentInTempFolderAsync copies from the stored file name.
                DocumentFileType? fileType = filePath.AsFilePath().GetFileExtension().GetFileTypeEnum();
                if (fileType.HasValue && fileType.Value.IsPdf())
                {
                    if (await InvalidPageCountDetectedAsync(filePath, pdfPagesCount => pdfPagesCount == 1, "Only single page PDF is editable"))
                    {
                        return;
                    }
                }

                VMService.ModuleNavigationService.Crew.NavigateToImageEditorToolDialog(NavigationContext, new ImageEditorNavParam
                {
                    FilePath = filePath,
                    FileSaved = OnFileEdited
                });
            }
        }

        /// <summary>
        /// Replaces the stored document with the edited file through UpdateDocumentOnCloudAsync,
        /// using the ids of whatever row is selected when the editor saves. On success it alerts
        /// and broadcasts an Edit message.
        /// </summary>
        private async void OnFileEdited(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath) || !System.IO.File.Exists(filePath)) return;

            AddIsBusy();
            bool isUploadeSuccessfully = await DocumentUploadHelper.UpdateDocumentOnCloudAsync(new CloudFileRequestNew
            {
                EttId = SelectedItem.ScannedDocumentId,
                CrewId = AttachmentParam.CrewId,
                Reference2 = SelectedItem.EntityReference2,
                EtxId = SelectedItem.EntityTableId
            }, SelectedItem.CrewDocumentId, filePath, SelectedItem.Description, GetCurrentCancellationToken());
            RemoveIsBusy();

            if (isUploadeSuccessfully)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Document uploaded successfully");
                // The context id must equal this NavigationContext.ID for AttachmentUpdated to
                // reload this list; without a context, an empty id is sent.
                Messenger.Default.Send(new EntityChangedMessage<CrewScannedDocDetails>(SelectedItem.Entity, ChangeTypes.Edit, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }
        }

        /// <summary>
        /// Works for images and PDFs only, and needs no permission check of its own.
        /// </summary>
        private bool CanDownloadAs()
        {
            return IsImageOrPdf;
        }

        /// <summary>
        /// Downloads a temp copy and opens the format dialog; the dialog's Closed callback passes
        /// the chosen target type to DownloadDocumentAsAsync.
        /// </summary>
        private async void DownloadAs()
        {
            if (CanDownloadAs())
            {
                var imageFilePath = await DownloadSelectedDocumentInTempFolderAsync();
                if (!string.IsNullOrWhiteSpace(imageFilePath) && System.IO.File.Exists(imageFilePath))
                {
                    // The source type is taken from the row's stored FileName. When the extension
                    // maps to no type, the dialog is not shown.
                    var fileType = SelectedItem.FileName.AsFilePath().GetFileExtension().GetFileTypeEnum();
                    if (fileType.HasValue)
                    {
                        VMService.ModuleNavigationService.Crew.NavigateToDownloadAsDocumentDialog(NavigationContext, new CrewDownloadAsParam
                        {
                            SelectedDocumentType = fileType.Value,
                            Closed = (fileTypeToConvert) => DownloadDocumentAsAsync(imageFilePath, fileType.Value, fileTypeToConvert)
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Same rule as CanEditFile, except the selected name must be a PDF; CanRemovePdfPages
        /// applies the same check.
        /// </summary>
        private bool CanSplitPdfPages()
        {
            return AttachmentParam != null && AttachmentParam.IsAttachmentAllowed && IsPdf && SelectedItem != null && SelectedItem.EntityTableEnum.HasValue;
        }

        /// <summary>
        /// Needs a PDF with at least 2 pages. It splits the PDF into files in the shared temp
        /// folder and uploads them as new documents linked to the selected row's ids, then
        /// broadcasts an Edit message so the list reloads.
        /// </summary>
        private async void SplitPdfPages()
        {
            if (!CanSplitPdfPages()) return;
            string filePath = await DownloadSelectedDocumentInTempFolderAsync();
            // A null path from a failed or cancelled download also returns true here, so the split
            // is skipped.
            if (await InvalidPageCountDetectedAsync(filePath, pdfPagesCount => pdfPagesCount > 1, "To split pages from PDF at least 2 pages required"))
            {
                return;
            }

            var folderPath = _documentLoadFolder;
            // Returns silently when the folder cannot be ensured.
            if (!Directories.EnsureDirectoryExists(folderPath, VMService.LoggerService))
            {
                return;
            }

            List<string> splitPdfFilePaths = null;
            AddIsBusy();
            try
            {
                splitPdfFilePaths = await FileProcessingHelper.GetSplitPdfFilesAsync(filePath, folderPath);
            }
            catch { VMService.DialogService.Alert("Unable to split pdf file"); }
            RemoveIsBusy();

            if (splitPdfFilePaths != null && splitPdfFilePaths.Any())
            {
                if (SelectedItem != null)
                {
                    AddIsBusy();
                    bool isUploadeSuccessfully = await DocumentUploadHelper.UploadNewDocumentOnCloudAsync(new CloudFileRequestNew
                    {
                        EttId = SelectedItem.ScannedDocumentId,
                        CrewId = AttachmentParam.CrewId,
                        Reference2 = SelectedItem.EntityReference2,
                        EtxId = SelectedItem.EntityTableId
                    }, SelectedItem.CrewDocumentId, splitPdfFilePaths, SelectedItem.Description, GetCurrentCancellationToken());
                    RemoveIsBusy();

                    if (isUploadeSuccessfully)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Documents uploaded successfully");
                        Messenger.Default.Send(new EntityChangedMessage<CrewScannedDocDetails>(SelectedItem.Entity, ChangeTypes.Edit, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    }
                }
            }
        }

        private bool CanRemovePdfPages()
        {
            return AttachmentParam != null && AttachmentParam.IsAttachmentAllowed && IsPdf && SelectedItem != null && SelectedItem.EntityTableEnum.HasValue;
        }

        /// <summary>
        /// The page-count check and temp download mirror SplitPdfPages, but the removal and upload
        /// happen inside the dialog; this method only passes it the row's ids, the downloaded path
        /// and the temp folder.
        /// </summary>
        private async void RemovePdfPages()
        {
            if (!CanRemovePdfPages()) return;

            string filePath = await DownloadSelectedDocumentInTempFolderAsync();
            if (await InvalidPageCountDetectedAsync(filePath, pdfPagesCount => pdfPagesCount > 1, "To remove pages from PDF at least 2 pages required"))
            {
                return;
            }

            var folderPath = _documentLoadFolder;
            if (!Directories.EnsureDirectoryExists(folderPath, VMService.LoggerService))
            {
                return;
            }

            VMService.ModuleNavigationService.Crew.NavigateToRemovePdfPagesDialog(NavigationContext, new CrewRemovePdfPagesParam
            {
                CloudDocumentIdentifier = SelectedItem.ScannedDocumentId,
                CrewId = AttachmentParam.CrewId,
                EtxId = SelectedItem.EntityTableId,
                DocumentDescription = SelectedItem.Description,
                DocumentFilename = SelectedItem.FileName,
                EntityReference2 = SelectedItem.EntityReference2,
                MatchedId = SelectedItem.CrewDocumentId,
                DocumentPath = filePath,
                TempFolderPath = _documentLoadFolder,
                Closed = (successful) =>
                {
                    if (successful)
                    {
                        Messenger.Default.Send(new EntityChangedMessage<CrewScannedDocDetails>(SelectedItem.Entity, ChangeTypes.Edit, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    }
                }
            });
        }

        /// <summary>
        /// The view check needs the same security key as the View menu entry, and a row that has an
        /// entity.
        /// </summary>
        private bool CanViewAttachment()
        {
            return VMService.ModuleService.GetSecurityKey("Crew", "D215852F-5BE6-4F71-8C2C-F103C5029C3A").Permission && SelectedItem?.Entity != null;
        }

        /// <summary>
        /// Replaces the current cancellation token with a new one for this download. Rows from "Old
        /// System" are fetched with GetCloudEntityDocument and a fixed table id, and other rows
        /// with DownloadDocument. The file then opens in its associated application. A blank path,
        /// as after cancellation, does nothing.
        /// </summary>
        private async void ViewAttachment()
        {
            if (SelectedItem?.Entity != null)
            {
                ReleaseCurrentCancelationToken();
                var cancellationToken = CreateCurrentCancelationToken();

                string documentPath = null;

                AddIsBusy();
                try
                {
                    if (SelectedItem.AttachmentSource == "Old System")
                    {
                        CloudFileDownloadRequest downloadRequest = new CloudFileDownloadRequest
                        {
                            Identifier = SelectedItem.ScannedDocumentId,
                            FileName = SelectedItem.FileName,
                            EtxId = "GLAS00000021"
                        };
                        documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudEntityDocument(downloadRequest, new ProgressIndicator(), null, cancellationToken);
                    }
                    else
                    {
                        documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest
                        {
                            EttId = SelectedItem.ScannedDocumentId,
                            EtxId = SelectedItem.EntityTableId
                        }, null, cancellationToken);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(documentPath))
                {
                    if (System.IO.File.Exists(documentPath))
                    {
                        // The document path is the process FileName; with ErrorDialog set, the
                        // system shows an error dialog if the file cannot be started.
                        System.Diagnostics.Process pr = new System.Diagnostics.Process();
                        pr.StartInfo.FileName = documentPath;
                        pr.StartInfo.ErrorDialog = true;
                        pr.Start();
                    }
                    else
                    {
                        // A path that comes back but does not exist gets a warning instead of an
                        // open attempt.
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! Document view unavailable as this file does not exist.");
                    }
                }
            }
        }

        /// <summary>
        /// Per-row version of CanViewAttachment, checking the row passed in rather than
        /// SelectedItem.
        /// </summary>
        private bool OnCanViewAttachmentRequested(CrewScannedDocDetailsViewModel selectedItem)
        {
            return VMService.ModuleService.GetSecurityKey("Crew", "D215852F-5BE6-4F71-8C2C-F103C5029C3A").Permission && selectedItem?.Entity != null;
        }

        /// <summary>
        /// Per-row twin of ViewAttachment. It differs only in that an "Old System" row uses its own
        /// EntityTableId when that is not null.
        /// </summary>
        private async void OnViewAttachmentRequested(CrewScannedDocDetailsViewModel selectedItem)
        {
            if (selectedItem?.Entity != null)
            {
                ReleaseCurrentCancelationToken();
                var cancellationToken = CreateCurrentCancelationToken();

                string documentPath = null;

                AddIsBusy();
                try
                {
                    if (selectedItem.AttachmentSource == "Old System")
                    {
                        CloudFileDownloadRequest downloadRequest = new CloudFileDownloadRequest
                        {
                            Identifier = selectedItem.ScannedDocumentId,
                            FileName = selectedItem.FileName,
                            EtxId = selectedItem.EntityTableId ?? "GLAS00000021" // by default for Crew module its "GLAS00000021"
                        };
                        documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudEntityDocument(downloadRequest, new ProgressIndicator(), null, cancellationToken);
                    }
                    else
                    {
                        documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest
                        {
                            EttId = selectedItem.ScannedDocumentId,
                            EtxId = selectedItem.EntityTableId
                        }, null, cancellationToken);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(documentPath))
                {
                    if (System.IO.File.Exists(documentPath))
                    {
                        System.Diagnostics.Process pr = new System.Diagnostics.Process();
                        pr.StartInfo.FileName = documentPath;
                        pr.StartInfo.ErrorDialog = true;
                        pr.Start();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! Document view unavailable as this file does not exist.");
                    }
                }
            }
        }

        /// <summary>
        /// Reloads only for Add, Remove or Edit messages whose context id matches this
        /// NavigationContext, and only while the skip flag is off.
        /// </summary>
        private void AttachmentUpdated(EntityChangedMessage<CrewScannedDocDetails> message)
        {
            if (!IsSkipAttachmentUpdateRefresh && message != null && message.ContextId == NavigationContext.ID && (message.ChangeType == ChangeTypes.Add || message.ChangeType == ChangeTypes.Remove || message.ChangeType == ChangeTypes.Edit))
            {
                Refresh();
            }
        }

        private bool CanViewPreviousVersions()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// A blank or whitespace EntityTableId falls back to the fixed table id, so rows without
        /// one still show their version history.
        /// </summary>
        private void ViewPreviousVersions()
        {
            if (CanViewPreviousVersions())
            {
                VMService.ModuleNavigationService.Crew.NavigateToPreviousVersionsOfDocumentDialog(NavigationContext, new PreviousVersionsOfDocumentParam
                {
                    CloudTableId = !string.IsNullOrWhiteSpace(SelectedItem.EntityTableId) ? SelectedItem.EntityTableId : "GLAS00000021",
                    FileName = SelectedItem.FileName,
                    FileDescription = SelectedItem.Description
                });
            }
        }

        /// <summary>
        /// A null target type means nothing happens. When conversion yields one file it opens; when
        /// it yields several, Explorer opens on the first file's folder. A null or empty result
        /// does nothing.
        /// </summary>
        private async Task DownloadDocumentAsAsync(string filePath, DocumentFileType fileType, DocumentFileType? fileTypeToConvert)
        {
            if (fileTypeToConvert.HasValue)
            {
                AddIsBusy();
                var files = await FileProcessingHelper.GetConvertedFileAsync(filePath, fileTypeToConvert.Value);
                RemoveIsBusy();

                if (files != null && files.Count == 1)
                {
                    var selectedFilePath = files.First();
                    if (System.IO.File.Exists(selectedFilePath))
                    {
                        System.Diagnostics.Process pr = new System.Diagnostics.Process();
                        pr.StartInfo.FileName = selectedFilePath;
                        pr.StartInfo.ErrorDialog = true;
                        pr.Start();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! Document view unavailable as this file does not exist.");
                    }
                }
                else if (files != null && files.Count > 1)
                {
                    FileDialogHelper.OpenWindowsFileExplorer(files.First().AsFilePath().GetFolderPath());
                }
            }
        }

        /// <summary>
        /// Returns the local path of the selected document, or null when nothing is selected, the
        /// folder cannot be ensured or the download is cancelled. The file name is the Description
        /// with invalid characters removed plus the stored file's extension; for example,
        /// Description "Scan" and FileName "a.pdf" give "Scan.pdf". GetAvailableFilePath then
        /// settles the final path in the temp folder.
        /// </summary>
        private async Task<string> DownloadSelectedDocumentInTempFolderAsync()
        {
            string tempPath = null;

            if (SelectedItem?.Entity != null)
            {
                string saveFilePath = null;
                CustomQueueRequest customQueue = null;
                if (Directories.EnsureDirectoryExists(_documentLoadFolder, VMService.LoggerService))
                {
                    var fileName = SelectedItem.Description.AsFilePath().RemoveInvalidChars() + SelectedItem.FileName.AsFilePath().GetFileExtension();
                    saveFilePath = System.IO.Path.Combine(_documentLoadFolder, fileName);
                    saveFilePath = saveFilePath.AsFilePath().GetAvailableFilePath();
                    customQueue = new CustomQueueRequest
                    {
                        FilePath = saveFilePath,
                        HideDownloadedDocumentOnUI = true
                    };
                }

                if (SelectedItem != null && customQueue != null)
                {
                    // Any file already at the target path is deleted first, and a failed delete is
                    // ignored.
                    if (System.IO.File.Exists(customQueue.FilePath))
                    {
                        try { System.IO.File.Delete(customQueue.FilePath); }
                        catch { }
                    }

                    AddIsBusy();
                    try
                    {
                        if (SelectedItem.AttachmentSource == "Old System")
                        {
                            CloudDocumentDownloadRequest downloadRequest = new CloudDocumentDownloadRequest
                            {
                                Identifier = SelectedItem.ScannedDocumentId,
                                FileName = SelectedItem.FileName,
                                DocumentCategory = SelectedItem.EntityTableEnum.GetValueOrDefault(DocumentCategory.Crew),
                                DocumentFileType = SelectedItem.FileName.AsFilePath().GetFileExtension().GetFileTypeEnum().GetValueOrDefault()
                            };
                            tempPath = await VMService.DataService.DocumentService.GetCloudDocumentDownloadedPath(downloadRequest, new ProgressIndicator(), customQueue, CreateCurrentCancelationToken());
                        }
                        else
                        {
                            tempPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest
                            {
                                EttId = SelectedItem.ScannedDocumentId,
                                EtxId = SelectedItem.EntityTableId
                            }, customQueue, CreateCurrentCancelationToken());
                        }
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
            }

            return tempPath;
        }

        #endregion Document Actions

        #endregion Commands

        #region Drug and drop

        /// <summary>
        /// Only file entries count and all other drag data is ignored. Dropping is allowed when
        /// adding is allowed and the upload helper accepts at least one of the dragged file names.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            if (CanAdd())
            {
                var files = data.OfType<FileDragData>().Select(x => x.FileName).ToArray();
                if (files.Any())
                {
                    var canUploadFiles = DocumentUploadHelper.CanUploadFiles(files);
                    return canUploadFiles != null && canUploadFiles.Any();
                }
            }

            return false;
        }

        /// <summary>
        /// Forwards the dragged file names to AddAttachments, which opens the same add dialog as
        /// the Add command.
        /// </summary>
        public void Drop(IEnumerable<IDragData> data)
        {
            var files = data.OfType<FileDragData>().ToList();
            AddAttachments(files.Select(x => x.FileName));
        }

        #endregion Drug and drop

        /// <summary>
        /// Cleans up and drops the parameter, clears the loaded entities, releases commands and
        /// unregisters from the messenger, so this instance stops reloading on entity changes
        /// before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_attachmentParam != null)
            {
                _attachmentParam.Cleanup();
                _attachmentParam = null;
            }

            if (_documentList != null)
            {
                _documentList.Clear();
                _documentList = null;
            }

            _viewAttachmentCommand = null;
            _downloadAsCommand = null;
            _editFileCommand = null;
            _viewPreviousVersionsCommand = null;

            Messenger.Default.Unregister<EntityChangedMessage<CrewScannedDocDetails>>(this, AttachmentUpdated);

            base.Cleanup();
        }
    }
}
