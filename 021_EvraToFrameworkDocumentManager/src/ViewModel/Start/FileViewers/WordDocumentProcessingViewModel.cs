/*
 * Opens a Word document from cloud storage in a rich text box for editing, shows its header
 * details, and hands the edited box to a save dialog. RefreshAsync reads the navigation parameter,
 * then runs five service calls concurrently: the document import, the draft-version lookup,
 * allowed extensions, additional header details and current version details. Once all have
 * finished, it replaces the document's bookmarks with the header details and builds the
 * attachments collection from the draft id and extensions. Edits mark the navigation context
 * dirty, and Close asks for confirmation while it is dirty before clearing the dirty flag up the
 * parent chain. As in the text viewer, the box arrives through an attached property stored in a
 * static field.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.RichTextBoxUI;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Documents.FormatProviders.OpenXml.Docx;
using Telerik.Windows.Documents.UI;
using System.Windows.Interop;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileViewers
{
    /// <summary>
    /// Document editor view model whose state is filled in by RefreshAsync and released by Cleanup.
    /// </summary>
    public class WordDocumentProcessingViewModel : BaseNavigationViewModel
    {
        //Command Mamgnt
        private RelayCommand<RadRichTextBox> _saveCommand;
        private RelayCommand _printCommand;
        //Commands
        #region Properties
        #region Export Grid
        #region RichTextBox
        public static readonly DependencyProperty RichTextBoxProperty =
               DependencyProperty.RegisterAttached("RichTextBox", typeof(RadRichTextBox), typeof(WordDocumentProcessingViewModel),
               new FrameworkPropertyMetadata(OnRichTextBoxChanged));

        public static void SetRichTextBox(DependencyObject element, RadRichTextBox value)
        {
            element.SetValue(RichTextBoxProperty, value);
        }

        public static RadRichTextBox GetRichTextBox(DependencyObject element)
        {
            return (RadRichTextBox)element.GetValue(RichTextBoxProperty);
        }

        /// <summary>
        /// Static: shared by every instance and holding the box that most recently had the attached
        /// property set.
        /// </summary>
        private static RadRichTextBox richTextBox = null;

        public static void OnRichTextBoxChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            richTextBox = obj as RadRichTextBox;
        }
        #endregion

        #endregion

        private string _ettId;
        private string _dmId;
        private string _dmfId;
        private string _parentId;
        private string _vesselId;
        private string _dmcId;
        /// <summary>
        /// Attachments collection, created once by GetDocumentDetail and passed to the save dialog.
        /// </summary>
        private DocumentDetailCollectionViewModel _items;
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        private string _cloudFileName;
        /// <summary>
        /// Set concurrently with the document load, and read only after all loads finish.
        /// </summary>
        private FileAdditionalHeaderDetails _fileAdditionalHeaderDetails;
        private DocumentManagerFileCommentRequestViewModel _currentVersionDetails;

        #region Header Properties
        private string _fileName;
        /// <summary>
        /// The header properties have no setters; their fields are assigned directly and followed
        /// by RaisePropertyChanged.
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
        }

        private string _fileStatus;
        public string FileStatus
        {
            get { return _fileStatus; }
        }

        private string _versionNumber;
        public string VersionNumber
        {
            get { return _versionNumber; }
        }

        private string _criticality;
        public string Criticality
        {
            get { return _criticality; }
        }

        private KPI _criticalityColor;
        public KPI CriticalityColor
        {
            get { return _criticalityColor; }
        }
        #endregion

        public RelayCommand<RadRichTextBox> SaveCommand
        {
            get
            {
                // Has no can-execute check; the box comes from the command parameter, not the
                // static field.
                return _saveCommand ?? (_saveCommand = new RelayCommand<RadRichTextBox>(SaveFile));
            }
        }

        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint));
            }
        }
        #endregion

        #region Constructor

        public WordDocumentProcessingViewModel() : base("Document Editor", "Document Editor", new Common.Model.Icons.ResourceIcon("CertificatesGeometry"))
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion
        #region Methods

        #region Override
        /// <summary>
        /// GetViewData must finish first, because the bookmark update needs both the imported
        /// document and the header details, and GetDocumentDetail needs the draft id and allowed
        /// extensions.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractNavigationParameters(parameter);
            await GetViewData();
            EvraTo.Framework.Common.Helpers.RichTextBoxHelper. ChangeAllBookmarks(_fileAdditionalHeaderDetails, richTextBox);
            GetDocumentDetail();
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            if (_printCommand != null)
            {
                PrintCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// While the context is dirty, the editor closes only after the user confirms; declining or
        /// dismissing the dialog (a null answer) leaves it open.
        /// </summary>
        public override void Close()
        {
            if (CanClose())
            {
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    VMService.DialogService.Confirm("Are you sure you want to cancel the operation?\nUnsaved data will be lost.",
                            new Action<bool?>((obj) =>
                            {
                                if (obj != null && (bool)obj.Value)
                                {
                                    ClearDirty();
                                    NavigationContext.Close();
                                }
                            }));
                }
                else
                {
                    ClearDirty();
                    NavigationContext.Close();
                }
            }
        }
        #endregion

        #region private Method(s)
        /// <summary>
        /// Only a DocumentManagerParameter is read; note that _dmcId is filled later by the draft
        /// check, not from here.
        /// </summary>
        private void ExtractNavigationParameters(object parameter)
        {
            if (parameter != null && parameter is DocumentManagerParameter)
            {
                DocumentManagerParameter parameters = parameter as DocumentManagerParameter;
                _vesselId = parameters.VesselId;
                _dmfId = parameters.DMFId;
                _ettId = parameters.EttId;
                _parentId = parameters.ParentId;
                _fileName = parameters.FileName;
                RaisePropertyChanged(() => FileName);
                _criticality = parameters.Criticality;
                RaisePropertyChanged(() => Criticality);
                _criticalityColor = parameters.CriticalityColorCode;
                RaisePropertyChanged(() => CriticalityColor);
            }
        }

        /// <summary>
        /// Service failures are swallowed; a null response keeps any earlier version details, and
        /// the header fields are then refreshed from those.
        /// </summary>
        private async Task GetCurrentFileVersionAsync(CancellationToken token)
        {
            DocumentManagerFileCommentRequest response = null;
            try
            {

                response = await VMService.DataService.DocumentManagerAPI.GetCurrentFileVersion(_dmfId, token);
            }
            catch (Exception)
            {
            }
            finally
            {
            }
            if (response != null)
            {
                _currentVersionDetails = new DocumentManagerFileCommentRequestViewModel(response, NavigationContext, false);
            }

            if (_currentVersionDetails != null)
            {
                _fileStatus = _currentVersionDetails.StatusName;
                RaisePropertyChanged(() => FileStatus);
                _versionNumber = _currentVersionDetails.VersionNumber;
                RaisePropertyChanged(() => VersionNumber);
            }

        }

        /// <summary>
        /// The five loads share the busy state and a default token that never cancels; an exception
        /// from any of them surfaces after all have finished.
        /// </summary>
        private async Task GetViewData()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = new CancellationToken();
            try
            {
                await Task.WhenAll(
                            ShowDocumentAsync(cancelToken),
                            CheckLatestFileVersionIsDraftAsync(cancelToken),
                            GetAllowedFileExtensions(cancelToken),
                            GetFileAdditionalHeaderDetailsAsync(cancelToken),
                            GetCurrentFileVersionAsync(cancelToken)
                        );
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Nothing is loaded without an identifier; with no box attached, the file name is still
        /// stored but no document is imported.
        /// </summary>
        private async Task ShowDocumentAsync(CancellationToken cancelToken)
        {
            if (!String.IsNullOrWhiteSpace(_ettId))
            {
                CloudDocumentData cloudFileDetail = null;
                DownloadDocumentRequest request = new DownloadDocumentRequest
                {
                    EttId = _ettId,
                    EtxId = "GLAS00000226"
                };
                AddIsBusy();
                try
                {
                    cloudFileDetail = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentData(request, cancelToken);

                    if (cloudFileDetail != null)
                    {
                        // Stored even when the stream is null, because SaveFile passes it on as
                        // the save file name.
                        _cloudFileName = cloudFileDetail.FileName;
                        if (cloudFileDetail.DocumentByteStream != null)
                        {
                            DocxFormatProvider provider = new DocxFormatProvider();

                            if (richTextBox != null)
                            {
                                richTextBox.Document = provider.Import(cloudFileDetail.DocumentByteStream);
                                // Subscribed after the document is assigned, so later content
                                // changes mark the view dirty.
                                richTextBox.DocumentContentChanged += RichTextBox_DocumentChanged;
                                // Starts the editor in body editing rather than header/footer
                                // editing.
                                richTextBox.IsInHeaderFooterEditMode = false;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The document could not be loaded.");
                }
                finally
                {
                    RemoveIsBusy();
                }
                RaiseCommandChanges();
            }
        }

        private void RichTextBox_DocumentChanged(object sender, EventArgs e)
        {
            AddIsDirty();
        }
        /// <summary>
        /// Fetches the draft version id that GetDocumentDetail later uses as the attachment source;
        /// on any failure _dmcId keeps its previous value.
        /// </summary>
        public async Task CheckLatestFileVersionIsDraftAsync(CancellationToken token)
        {
            if (!String.IsNullOrWhiteSpace(_dmfId))
            {
                try
                {
                    _dmcId = await VMService.DataService.DocumentManagerAPI.CheckLatestFileVersionIsDraft(_dmfId, token);
                }
                catch (Exception)
                {
                    return;
                }
                finally
                {

                }

            }
        }

        /// <summary>
        /// Only cancellation is caught here; any other failure propagates through Task.WhenAll into
        /// RefreshAsync.
        /// </summary>
        private async Task GetAllowedFileExtensions(CancellationToken token)
        {
            string etxId = "GLAS00000226";
            try
            {
                _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension(etxId, null, token);
            }
            catch (OperationCanceledException)
            {
                return;
            }
        }

        /// <summary>
        /// Built only on the first refresh; later refreshes keep the existing collection and its
        /// original source id.
        /// </summary>
        private void GetDocumentDetail()
        {
            if (_items == null)
            {
                _items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    DocumentSubModule = SubModule.DMF,
                    EtxId = "GLAS00000226",
                    Category = DocumentCategory.DocumentManager,
                    VesselId = _vesselId,
                    SourceId = _dmcId,
                    DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.Controlled),
                    CloudEntityExtensionDetails = _cloudEntityExtensionDetails,
                    MaxUploadFileCount = 1,
                    ShowSuccessMessage = false
                });
                _items.Refresh();
            }
        }
        /// <summary>
        /// Opens the save dialog with the attachments, cloud file name, identifiers and the box;
        /// Close is passed as OnClose for the dialog to call.
        /// </summary>
        private void SaveFile(RadRichTextBox radRichTextBox)
        {
            var parameter = new DocumentManagerParameter
            {
                Items = _items,
                FileName = _cloudFileName,
                VesselId = _vesselId,
                DMFId = _dmfId,
                ParentId = _parentId,
                RadRichTextBox = radRichTextBox,
                OnClose = new Action(Close)
            };
            VMService.ModuleNavigationService.DocumentManager.NavigateToFileEditorSaveDialogView(NavigationContext, parameter);
        }

        private bool CanPrint()
        {
            // Unlike the text viewer, there is no loaded-file check: an attached box and the
            // permission key are enough.
            return richTextBox != null && VMService.ModuleService.GetSecurityKey("DocumentManager", "A95621F7-6815-44F4-843F-00A3C139262A").Permission;
        }

        private void Print()
        {
            PrintSettings settings = new PrintSettings();
            settings.DocumentName = _fileName;
            settings.PrintScaling = PrintScaling.ShrinkToPageSize;
            settings.UseDefaultPrinter = false;
            // Print the document
            richTextBox.Print(settings);
        }
        /// <summary>
        /// Clears the current context unconditionally, then walks up the parent contexts.
        /// </summary>
        private void ClearDirty()
        {
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                if (NavigationContext.ParentNavigationContext != null)
                {
                    ClearParentNavigation(NavigationContext.ParentNavigationContext);
                }
            }
        }
        /// <summary>
        /// Climbs while each ancestor is dirty and stops at the first clean one; with a clean
        /// parent and a dirty grandparent, the grandparent stays dirty.
        /// </summary>
        private void ClearParentNavigation(INavigationContext navigationContext)
        {
            if (navigationContext != null && navigationContext.IsDirty)
            {
                navigationContext.ClearIsDirty();

                if (navigationContext.ParentNavigationContext != null)
                {
                    navigationContext = navigationContext.ParentNavigationContext;
                    ClearParentNavigation(navigationContext);
                }
            }
        }
        /// <summary>
        /// Any failure leaves the header details null or at their previous value, and that value
        /// then goes to the bookmark update.
        /// </summary>
        private async Task GetFileAdditionalHeaderDetailsAsync(CancellationToken cancelToken)
        {
            try
            {
                _fileAdditionalHeaderDetails = await VMService.DataService.DocumentManagerAPI.GetFileAdditionalHeaderDetails(_dmfId, cancelToken);
            }
            catch (Exception)
            {
                return;
            }
            finally
            {

            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Cleans up and drops the attachments collection and the extension list so they are not
        /// held after the view closes; the commands are recreated if accessed again.
        /// </summary>
        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }
            if (_fileAdditionalHeaderDetails != null )
            {
                _fileAdditionalHeaderDetails = null;
            }

            _saveCommand = null;
            _printCommand = null;
            base.Cleanup();
        }
    }
}
