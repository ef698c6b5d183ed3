/*
 * Loads an Excel workbook from cloud document storage and shows it in a RadSpreadsheet view. The
 * view hands over its RadSpreadsheet through the attached Workbook property, and the change
 * callback stores that control in a static field that all instances share. On refresh, the
 * navigation parameter supplies the identifiers and the file type. The document is then requested
 * by _ettId, its file name is published for binding, and its bytes are imported as XLSX into the
 * stored control. Download or import errors appear as an error alert, and the busy indicator stays
 * on for the whole load.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;

using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileViewers
{
    public class ExcelDocumentProcessingViewModel : BaseNavigationViewModel
    {
        #region Properties
        public string FileName { get => _fileName; }

        #endregion

        #region Dependency Properties

        /// <summary>
        /// Attached property through which the view hands its RadSpreadsheet to this view model;
        /// OnWorkbookChanged runs each time the value changes.
        /// </summary>
        public static readonly DependencyProperty WorkbookProperty =
          DependencyProperty.RegisterAttached("Workbook", typeof(RadSpreadsheet), typeof(ExcelDocumentProcessingViewModel),
          new FrameworkPropertyMetadata(OnWorkbookChanged));
        public static void SetWorkbook(DependencyObject element, RadSpreadsheet value)
        {
            element.SetValue(WorkbookProperty, value);
        }
        public static RadSpreadsheet GetRichTextBox(DependencyObject element)
        {
            return (RadSpreadsheet)element.GetValue(WorkbookProperty);
        }
        public static void OnWorkbookChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Stores the element the property is attached to, not args.NewValue, so a control is
            // kept only when that element is itself a RadSpreadsheet; otherwise the field becomes
            // null.
            workbook = obj as RadSpreadsheet;
        }

        /// <summary>
        /// Static, so every instance shares it and it holds whichever control last set the
        /// property.
        /// </summary>
        private static RadSpreadsheet workbook = null;
        #endregion
        #region Variables                 
        string _ettId, _dmId, _dmfId, _parentId, _vesselId, _dmcId;
        private List<VesselAttributeLookupResponse> _fileStatuses;
        private DocumentDetailCollectionViewModel _items;
        List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        DocumentFileType _documentFileType;
        private string _fileName;
        #endregion
        #region Constructors
        public ExcelDocumentProcessingViewModel() : base("Excel Document Processor", "Excel Document Processor", null)
        {

        }
        #endregion

        #region Overridden Methods

        /// <summary>
        /// Parameters are read first because the download request is built from the fields they
        /// fill.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractNavigationParameters(parameter);
            await GetViewData();
        }

        #endregion

        #region Private Methods

        private void ExtractNavigationParameters(object parameter)
        {
            // Any parameter that is not a DocumentManagerParameter is ignored, and the fields keep
            // the values from the previous call.
            if (parameter != null
                && parameter is DocumentManagerParameter)
            {
                DocumentManagerParameter passedParameter = parameter as DocumentManagerParameter;
                _vesselId = passedParameter.VesselId;
                _dmfId = passedParameter.DMFId;
                _ettId = passedParameter.EttId;
                _parentId = passedParameter.ParentId;
                var FileType = passedParameter.FileType;
                // A blank file type leaves _documentFileType unchanged, which on first use is the
                // enum's default (zero) value.
                if (!String.IsNullOrWhiteSpace(FileType))
                {
                    // EnumsHelper maps the key to an enum member name, which is then parsed;
                    // Enum.Parse throws if that name matches no DocumentFileType member.
                    _documentFileType = (DocumentFileType)Enum.Parse(typeof(DocumentFileType), EnumsHelper.GetEnumItemFromKeyValue(typeof(DocumentFileType), FileType));
                }
            }
        }

        private async Task GetViewData()
        {

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // A default CancellationToken is never signalled, so this load cannot be cancelled
            // through it.
            var cancelToken = new CancellationToken();

            try
            {
                await ShowDocumentAsync(cancelToken);
            }
            finally
            {
                RemoveIsBusy();
            }
            
        }
        private async Task ShowDocumentAsync(CancellationToken cancelToken)
        {
            // Without an _ettId nothing is requested and the spreadsheet keeps its current
            // content.
            if (!String.IsNullOrWhiteSpace(_ettId))
            {
                CloudFile cloudFileDetail = null;
                CloudDocumentDownloadRequest request = new CloudDocumentDownloadRequest()
                {
                    Identifier = _ettId,
                    DocumentCategory = DocumentCategory.OfficeDocument,
                    DocumentFileType = _documentFileType


                };
                AddIsBusy();
                try
                {
                    cloudFileDetail = await VMService.DataService.DocumentService.GetCloudDocumentData(request, cancelToken);
                    if (cloudFileDetail != null)
                    {
                        _fileName = cloudFileDetail.FileName;
                        RaisePropertyChanged(() => FileName);
                        // The stream given to Import is made seekable: a non-seekable download is
                        // copied into a MemoryStream and rewound to position 0 so reading starts
                        // at the first byte.
                        var seekableStream = cloudFileDetail.DocumentByteStream.CanSeek ? cloudFileDetail.DocumentByteStream : new System.IO.MemoryStream();
                        if (!cloudFileDetail.DocumentByteStream.CanSeek)
                        {
                            cloudFileDetail.DocumentByteStream.CopyTo(seekableStream);
                            seekableStream.Position = 0;
                        }

                        var formatProvider = new XlsxFormatProvider();

                        // When no RadSpreadsheet has been attached, the file name is still
                        // published but the imported content is not shown anywhere.
                        if (workbook != null)
                        {
                            workbook.Workbook = formatProvider.Import(seekableStream);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any download or import failure is reported to the user and not rethrown, so
                    // RefreshAsync completes normally.
                    VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        #region DirtyCheck Methods

        /// <summary>
        /// Clears the dirty flag on this view model, its navigation context and that context's
        /// parent, skipping any context that is null.
        /// </summary>
        private void ClearDirty()
        {
            ClearIsDirty();

            if (NavigationContext != null)
            {
                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }

                NavigationContext.ClearIsDirty();
            }
        }

        #endregion

        #endregion
    }
}
