/*
 * Declares every document manager navigation entry point with one shape: a navigation context plus
 * a DocumentManagerParameter. The methods differ only in which view each one opens, so callers
 * fill the one parameter type for all of them.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.DocumentManager
{
    /// <summary>
    /// Opens the document manager's screens and dialogs; every call takes the parameter object
    /// that carries what the screen needs.
    /// </summary>
    public interface IDocumentManagerNavigation
    {
        /// <summary>
        /// The first parameter is named context here but navigationContext in the next two methods.
        /// A caller using named arguments through this interface must use the name that each method
        /// declares.
        /// </summary>
        void NavigateFilePropertiesDialogView(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateUploadNewFileVersionDialogView(INavigationContext navigationContext, DocumentManagerParameter parameter);
        void NavigateAddFileDialogView(INavigationContext navigationContext, DocumentManagerParameter parameter);
        void NavigateAddEditFolderDialog(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateMoveToAnotherDirectorDialog(INavigationContext context, DocumentManagerParameter parameter);
        /// <summary>
        /// Word, PDF and image processing are three separate calls that share one parameter type.
        /// Choosing the right call for a file is left to the caller.
        /// </summary>
        void NavigateToWordDocumentProcessingView(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateToUnreadFilesReportVesselView(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateToFileEditorSaveDialogView(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateToPdfDocumentProcessingView(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateToImageDocumentProcessingView(INavigationContext context, DocumentManagerParameter parameter);
        /// <summary>
        /// Word and text files have their own viewer calls, separate from the processing views
        /// above.
        /// </summary>
        void NavigateToWordDocumentViewerView(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateToTextDocumentViewerView(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateToDocumentTemplateViewer(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateToDocumentTemplateMaintainerView(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateToAddDocumentTemplateDialog(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateToPublishFileDialog(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateToWordDocumentPublishDialog(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateToBookmarkPdfDocumentDialog(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateToFolderSaveAlertDialog(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateToDraftDetailsDialog(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateToMustReadFilesDialog(INavigationContext context, DocumentManagerParameter parameter);
        /// <summary>
        /// The three retrieve calls each open their own dialog: the retrieve dialog, the location
        /// choice and the alert.
        /// </summary>
        void NavigateToRetrieveDocumentDialog(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateToSelectLocationRetrieveDocumentDialog(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateToRetrieveDocumentAlertDialog(INavigationContext context, DocumentManagerParameter parameter);
        /// <summary>
        /// DocManMapLabels and MapLabel are two separate calls, although both take the same
        /// parameter object.
        /// </summary>
        void NavigateToDocManMapLabelsDialog(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateToMapLabelDialog(INavigationContext context, DocumentManagerParameter parameter);
        void NavigateToDocManLinkedModuleDetailsDialogView(INavigationContext context, DocumentManagerParameter parameter);
    }
}
