/*
 * Initializes the Document Manager module. GetModuleInfo describes the module by its name constant
 * and an icon resource key, and RegisterViews maps each view, usually paired with its view model,
 * to a string key under that same module name. Views are later found by the pair of module name
 * and key, so these strings are the contract other code uses to open them.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager
{
    /// <summary>
    /// The base class calls the overrides that supply module metadata and register the views.
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {
        protected override ModuleInfo GetModuleInfo()
        {
            // The module name here is the same constant used as the scope of every registration
            // below, so the two must stay in step. The icon is chosen by the resource key
            // "CertificatesGeometry".
            return new ModuleInfo(Constant.DocumentManagerModuleName, new ResourceIcon("CertificatesGeometry"), false);
        }

        /// <summary>
        /// Register all view with a name
        /// </summary>
        public override void RegisterViews(IModuleService moduleService)
        {
            // The start view is registered without a view model type, unlike every other entry
            // here. Its key "DocumentManagerStartView" differs from the class name StartView.
            moduleService.RegisterView<View.Start.StartView>(Constant.DocumentManagerModuleName, "DocumentManagerStartView");
            // Each key must match exactly what callers pass when opening a view. Renaming a class
            // does not change its key, and changing a key breaks every caller that uses the old
            // string.
            moduleService.RegisterView<View.VesselWhitelist.VesselWhitelistView, ViewModel.Start.VesselWhitelist.VesselWhitelistViewModel>(Constant.DocumentManagerModuleName, "VesselWhitelistView");
            // The key "SubscribeVesselsView" drops "Dialog" from the class name
            // SubscribeVesselsDialogView, so the key is not derived from the type.
            moduleService.RegisterView<View.Start.Overview.SubscribeVesselsDialogView, ViewModel.Start.Overview.SubscribeVesselsDialogViewModel>(Constant.DocumentManagerModuleName, "SubscribeVesselsView");
            // These file-property dialogs cover editing properties, uploading a new version and
            // adding a file, each under its own key.
            moduleService.RegisterView<View.Start.FileProperty.FilePropertiesDialogView, ViewModel.Start.FileProperty.FilePropertiesDialogViewModel>(Constant.DocumentManagerModuleName, "FilePropertiesDialogView");
            moduleService.RegisterView<View.Start.AddEditFolder.AddEditDocumentFolderDialogView, ViewModel.Start.AddEditFolder.AddEditDocumentFolderDialogViewModel>(Constant.DocumentManagerModuleName, "AddEditDocumentFolderDialogView");
            moduleService.RegisterView<View.Start.FileProperty.UploadNewFileVersionDialogView, ViewModel.Start.FileProperty.UploadNewFileVersionDialogViewModel>(Constant.DocumentManagerModuleName, "UploadNewFileVersionDialogView");
            moduleService.RegisterView<View.Start.FileProperty.AddFileDialogView, ViewModel.Start.FileProperty.AddFileDialogViewModel>(Constant.DocumentManagerModuleName, "AddFileDialogView");
            // The vessel start view and the dashboard are registered as separate views with their
            // own view models.
            moduleService.RegisterView<View.Start.DocumentManagerVesselStartView, ViewModel.Start.DocumentManagerVesselStartViewModel>(Constant.DocumentManagerModuleName, "DocumentManagerVesselStartView");
            moduleService.RegisterView<View.Start.DocumentManagerDashboardView, ViewModel.Start.DocumentManagerDashboardViewModel>(Constant.DocumentManagerModuleName, "DocumentManagerDashboardView");
            moduleService.RegisterView<View.Start.MoveToAnotherDirectory.MoveToAnotherDirectoryView, ViewModel.Start.MoveToAnotherDirectory.MoveToAnotherDirectoryViewModel>(Constant.DocumentManagerModuleName, "MoveToAnotherDirectoryView");
            // Each file type has its own processing or viewer view, selected by the key used when
            // it is opened.
            moduleService.RegisterView<View.Start.FileViewers.WordDocumentProcessingView, ViewModel.Start.FileViewers.WordDocumentProcessingViewModel>(Constant.DocumentManagerModuleName, "WordDocumentProcessingView");
            moduleService.RegisterView<View.Start.Overview.UnreadFilesReportVesselView, ViewModel.Start.Overview.UnreadFilesReportVesselViewModel>(Constant.DocumentManagerModuleName, "UnreadFilesReportVesselView");
            // This view and view model come from the Common module's namespace but are registered
            // under this module's name, so callers look them up here.
            moduleService.RegisterView<Common.Module.View.DocumentManager.ViewDocumentAttachmentsDialogView, Common.Module.ViewModel.DocumentManager.ViewDocumentAttachmentsDialogViewModel>(Constant.DocumentManagerModuleName, "ViewDocumentAttachmentsDialogView");
            moduleService.RegisterView<View.Start.FileViewers.ExcelDocumentProcessingView, ViewModel.Start.FileViewers.ExcelDocumentProcessingViewModel>(Constant.DocumentManagerModuleName, "ExcelDocumentProcessingView");
            // The save dialog for the file editors is a separate view with its own key.
            moduleService.RegisterView<View.Start.FileViewers.FileEditorSaveDialogView, ViewModel.Start.FileViewers.FileEditorSaveDialogViewModel>(Constant.DocumentManagerModuleName, "FileEditorSaveDialogView");
            moduleService.RegisterView<View.Start.FileViewers.PdfDocumentProcessingView, ViewModel.Start.FileViewers.PdfDocumentProcessingViewModel>(Constant.DocumentManagerModuleName, "PdfDocumentProcessingView");
            moduleService.RegisterView<View.Start.FileViewers.ImageDocumentProcessingView, ViewModel.Start.FileViewers.ImageDocumentProcessingViewModel>(Constant.DocumentManagerModuleName, "ImageDocumentProcessingView");
            moduleService.RegisterView<View.Start.FileViewers.WordDocumentViewerView, ViewModel.Start.FileViewers.WordDocumentViewerViewModel>(Constant.DocumentManagerModuleName, "WordDocumentViewerView");
            moduleService.RegisterView<View.Start.FileViewers.TextDocumentViewerView, ViewModel.Start.FileViewers.TextDocumentViewerViewModel>(Constant.DocumentManagerModuleName, "TextDocumentViewerView");
            moduleService.RegisterView<View.Start.FileViewers.WordDocumentTemplateViewerView, ViewModel.Start.FileViewers.WordDocumentTemplateViewerViewModel>(Constant.DocumentManagerModuleName, "WordDocumentTemplateViewerView");

            // The template maintainer and its add-template dialog are registered as a pair of
            // views.
            moduleService.RegisterView<View.Start.TemplateMaintainer.DocumentTemplateMaintainerView, ViewModel.Start.TemplateMaintainer.DocumentTemplateMaintainerViewModel>(Constant.DocumentManagerModuleName, "DocumentTemplateMaintainerView");
            moduleService.RegisterView<View.Start.TemplateMaintainer.AddDocumentTemplateDialogView, ViewModel.Start.TemplateMaintainer.AddDocumentTemplateDialogViewModel>(Constant.DocumentManagerModuleName, "AddDocumentTemplateDialogView");

            // These publish dialogs cover general files and Word documents; they sit beside the
            // PDF bookmark, folder-save alert and draft-details dialogs.
            moduleService.RegisterView<View.Start.Publish.PublishFileDialogView, ViewModel.Start.Publish.PublishFileDialogViewModel>(Constant.DocumentManagerModuleName, "PublishFileDialogView");
            moduleService.RegisterView<View.Start.Publish.WordDocumentPublishDialogView, ViewModel.Start.Publish.WordDocumentPublishDialogViewModel>(Constant.DocumentManagerModuleName, "WordDocumentPublishDialogView");
            moduleService.RegisterView<View.Start.Bookmark.BookmarkPdfDocumentDialogView, ViewModel.Start.Bookmark.BookmarkPdfDocumentDialogViewModel>(Constant.DocumentManagerModuleName, "BookmarkPdfDocumentDialogView");
            moduleService.RegisterView<View.Start.AddEditFolder.FolderSaveAlertView, ViewModel.Start.AddEditFolder.FolderSaveAlertViewModel>(Constant.DocumentManagerModuleName, "FolderSaveAlertView");
            moduleService.RegisterView<View.Start.DraftDetails.DraftDetailsDialogView, ViewModel.Start.DraftDetails.DraftDetailsDialogViewModel>(Constant.DocumentManagerModuleName, "DraftDetailsDialogView");

            // The retrieve flow uses three dialogs, with location selection and an alert kept as
            // separate keys.
            moduleService.RegisterView<View.Start.Overview.MustReadFilesDialogView, ViewModel.Start.Overview.MustReadFilesDialogViewModel>(Constant.DocumentManagerModuleName, "MustReadFilesDialogView");
            moduleService.RegisterView<View.Start.RetrieveFileFolder.RetrieveFileFolderDialogView, ViewModel.Start.RetrieveFileFolder.RetrieveFileFolderDialogViewModel>(Constant.DocumentManagerModuleName, "RetrieveFileFolderDialogView");
            moduleService.RegisterView<View.Start.RetrieveFileFolder.SelectLocationRetrieveFileFolderDialogView, ViewModel.Start.RetrieveFileFolder.SelectLocationRetrieveFileFolderDialogViewModel>(Constant.DocumentManagerModuleName, "SelectLocationRetrieveFileFolderDialogView");
            moduleService.RegisterView<View.Start.RetrieveFileFolder.RetrieveFileFolderAlertDialogView, ViewModel.Start.RetrieveFileFolder.RetrieveFileFolderAlertDialogViewModel>(Constant.DocumentManagerModuleName, "RetrieveFileFolderAlertDialogView");
            // This label-mapping dialog is a different view from "MapLabelsDialogView" below, and
            // each is opened by its own key.
            moduleService.RegisterView<View.Start.FileProperty.DocManMapLabelsDialogView, ViewModel.Start.FileProperty.DocManMapLabelsDialogViewModel>(Constant.DocumentManagerModuleName, "DocManMapLabelsDialogView");

            moduleService.RegisterView<View.Start.Labels.MapLabelsDialogView, ViewModel.Start.Labels.MapLabelsDialogViewModel>(Constant.DocumentManagerModuleName, "MapLabelsDialogView");

            // The linked-module details dialog is the final entry; a view is available only once
            // its registration here has run.
            moduleService.RegisterView<View.Start.FileProperty.DocManLinkedModuleDetailsDialogView, ViewModel.Start.FileProperty.DocManLinkedModuleDetailsDialogViewModel>(Constant.DocumentManagerModuleName, "DocManLinkedModuleDetailsDialogView");
        }
    }
}
