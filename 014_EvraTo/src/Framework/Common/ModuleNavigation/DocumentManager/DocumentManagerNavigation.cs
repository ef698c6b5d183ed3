/*
 * Opens the document-manager screens by forwarding each request to an injected navigation service.
 * Every request goes under the module name "DocumentManager" with a fixed view name per method.
 * The class keeps no state of its own: the constructor hands the service to the base class, and
 * each method reaches it through the inherited NavigationService member. Callers fill a
 * DocumentManagerParameter and pass it with their navigation context, and both go through
 * unchanged and unchecked, so a null of either reaches the service as null. Every navigation
 * method except the Word processing one opens its view through NavigateDialog; that one uses
 * NavigateExisting, with its arguments in another order.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.Common.ModuleNavigation.DocumentManager
{
    public class DocumentManagerNavigation : BaseModuleNavigationService, IDocumentManagerNavigation
    {
        /// <summary>
        /// Nothing is set up besides the base call. The methods below rely on the base exposing the
        /// service as NavigationService, so an instance is ready as soon as this returns.
        /// </summary>
        public DocumentManagerNavigation(INavigationService navigationService) : base(navigationService)
        {

        }

        #region File Properties
        /// <summary>
        /// The module and view strings, not the method name, select the screen. NavigateDialog
        /// takes the context before the parameter, and every dialog call here keeps that order.
        /// </summary>
        public void NavigateFilePropertiesDialogView(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "FilePropertiesDialogView", context, parameter);

        }

        #endregion

        #region Upload New File Version
        public void NavigateUploadNewFileVersionDialogView(INavigationContext navigationContext, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "UploadNewFileVersionDialogView", navigationContext, parameter);
        }

        #endregion

        public void NavigateAddFileDialogView(INavigationContext navigationContext, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "AddFileDialogView", navigationContext, parameter);
        }

        #region Add new Folder
        /// <summary>
        /// The view key is "AddEditDocumentFolderDialogView", which does not match the method name,
        /// so searching for the view by the method's wording will not find it.
        /// </summary>
        public void NavigateAddEditFolderDialog(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "AddEditDocumentFolderDialogView", context, parameter);

        }
        #endregion

        #region Move To Another Directory
        /// <summary>
        /// The view key "MoveToAnotherDirectoryView" differs from the method name and has no
        /// "Dialog" suffix. Search for the string, not the method name, when tracing which screen
        /// opens.
        /// </summary>
        public void NavigateMoveToAnotherDirectorDialog(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "MoveToAnotherDirectoryView", context, parameter);

        }

        #endregion

        #region Word Processing View
        public void NavigateToWordDocumentProcessingView(INavigationContext context, DocumentManagerParameter parameter)
        {
            // This is the only method here that uses NavigateExisting rather than NavigateDialog.
            // Its parameter comes before the context, the reverse of the dialog calls. The cast to
            // object fixes which NavigateExisting overload is bound at compile time, so dropping
            // the cast or swapping the two arguments could bind a different overload or fail to
            // compile.
            NavigationService.NavigateExisting("DocumentManager", "WordDocumentProcessingView", (object)parameter, context);


        }
        #endregion

        #region Unread Files Report Vessel View
        public void NavigateToUnreadFilesReportVesselView(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "UnreadFilesReportVesselView", context, parameter);


        }
        #endregion

        #region File editor save dialog view
        public void NavigateToFileEditorSaveDialogView(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "FileEditorSaveDialogView", context, parameter);


        }
        #endregion

        #region Pdf Processing View
        public void NavigateToPdfDocumentProcessingView(INavigationContext context, DocumentManagerParameter parameter)
        {
            // Unlike the Word processing view, the PDF processing view goes through NavigateDialog
            // with the usual context-then-parameter order. The image processing view below does
            // the same.
            NavigationService.NavigateDialog("DocumentManager", "PdfDocumentProcessingView", context, parameter);


        }
        #endregion

        #region Image Processing View
        public void NavigateToImageDocumentProcessingView(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "ImageDocumentProcessingView", context, parameter);


        }
        #endregion

        #region Word Viewer View
        public void NavigateToWordDocumentViewerView(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "WordDocumentViewerView", context, parameter);
        }
        #endregion

        #region Text Viewer View
        public void NavigateToTextDocumentViewerView(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "TextDocumentViewerView", context, parameter);
        }

        #endregion

        #region Document Template Viewer
        public void NavigateToDocumentTemplateViewer(INavigationContext context, DocumentManagerParameter parameter)
        {
            // The view key carries a "Word" prefix that the method name lacks. Callers asking for
            // the document template viewer always get "WordDocumentTemplateViewerView".
            NavigationService.NavigateDialog("DocumentManager", "WordDocumentTemplateViewerView", context, parameter);
        }
        #endregion

        #region Document Template Maintainer View
        public void NavigateToDocumentTemplateMaintainerView(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "DocumentTemplateMaintainerView", context, parameter);

        }
        #endregion

        #region Add Document Template Dialog View
        public void NavigateToAddDocumentTemplateDialog(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "AddDocumentTemplateDialogView", context, parameter);
        }

        #endregion

        #region Publish File Dialog View
        public void NavigateToPublishFileDialog(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "PublishFileDialogView", context, parameter);
        }

        #endregion

        #region Word Publish Dialog View
        public void NavigateToWordDocumentPublishDialog(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "WordDocumentPublishDialogView", context, parameter);


        }
        #endregion

        #region Pdf Bookmark View
        public void NavigateToBookmarkPdfDocumentDialog(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "BookmarkPdfDocumentDialogView", context, parameter);


        }
        #endregion

        #region Folder save alert dialog view
        public void NavigateToFolderSaveAlertDialog(INavigationContext context, DocumentManagerParameter parameter)
        {
            // The view key is "FolderSaveAlertView", without the "Dialog" suffix that the method
            // name and most other keys here carry.
            NavigationService.NavigateDialog("DocumentManager", "FolderSaveAlertView", context, parameter);

        }
        #endregion

        #region Draft Details Dialog View
        public void NavigateToDraftDetailsDialog(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "DraftDetailsDialogView", context, parameter);

        }
        #endregion

        #region Must Read Files Dialog View
        public void NavigateToMustReadFilesDialog(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "MustReadFilesDialogView", context, parameter);

        }
        #endregion

        #region Retrieve Document Dialog View
        public void NavigateToRetrieveDocumentDialog(INavigationContext context, DocumentManagerParameter parameter)
        {
            // The retrieve methods here use view keys spelled "RetrieveFileFolder…" although the
            // method names say "Document". The keys, not the names, select the screens.
            NavigationService.NavigateDialog("DocumentManager", "RetrieveFileFolderDialogView", context, parameter);

        }
        #endregion

        #region Select Location Retrieve Document Dialog View
        public void NavigateToSelectLocationRetrieveDocumentDialog(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "SelectLocationRetrieveFileFolderDialogView", context, parameter);

        }
        #endregion

        #region Retrieve Document Alert Dialog View
        public void NavigateToRetrieveDocumentAlertDialog(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "RetrieveFileFolderAlertDialogView", context, parameter);

        }
        #endregion

        #region Document Manager Map Label Dialog View
        /// <summary>
        /// Two similar label screens exist: this one opens "DocManMapLabelsDialogView", while
        /// NavigateToMapLabelDialog opens "MapLabelsDialogView". Picking the wrong method opens the
        /// other screen with the same parameter.
        /// </summary>
        public void NavigateToDocManMapLabelsDialog(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "DocManMapLabelsDialogView", context, parameter);

        }
        #endregion

        #region Map Labels Dialog View
        public void NavigateToMapLabelDialog(INavigationContext context, DocumentManagerParameter parameter)
        {
            NavigationService.NavigateDialog("DocumentManager", "MapLabelsDialogView", context, parameter);
        }

        #endregion

        #region Document Manager Linked Module Deatils Dialog View
        public void NavigateToDocManLinkedModuleDetailsDialogView(INavigationContext context, DocumentManagerParameter parameter)
        {
            // This follows the same pattern as the other dialog openers: a fixed module and view
            // key, with the caller's context and parameter passed through as given.
            NavigationService.NavigateDialog("DocumentManager", "DocManLinkedModuleDetailsDialogView", context, parameter);
        }
        #endregion
    }
}
