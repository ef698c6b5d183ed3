/*
 * Holds the values a caller fills before a document-manager navigation call, which
 * DocumentManagerNavigation passes on unchanged. The type has no logic, so every member stays at
 * its type default (null, 0 or false) until assigned. Besides ids and names, it carries callbacks
 * such as RefreshTreeAction, OnClose, OnSave and OnAlertSuccess, each null unless the caller sets
 * it. It can also carry a RadRichTextBox control instance, so a live editor, not only data, can
 * travel with a navigation.
 */
using System;
using System.Collections.Generic;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Model.DocumentManager;

namespace EvraTo.Framework.Common.ModuleNavigation.DocumentManager
{
    public class DocumentManagerParameter
    {
        /// <summary>
        /// DMCId and the later DmcId are two separate properties that differ only in letter case.
        /// Setting one leaves the other null.
        /// </summary>
        public string DMCId { get; set; }
        public string DMFId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string DMId { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// FileVersion is an int and FileVersionNumber is a separate string. Nothing here keeps the
        /// two in step.
        /// </summary>
        public int FileVersion { get; set; }
        public string FileType { get; set; }
        public string ParentDmId { get; set; }
        public string ParentId { get; set; }
        public string DmcId { get; set; }
        public Action RefreshTreeAction { get; set; }
        /// <summary>
        /// FolderDetail is a public field, not a property, so WPF binding and reflection that look
        /// only at properties will not see it.
        /// </summary>
        public RetrieveDocumentFileDetailResponse FolderDetail;
        public bool IsFromFileAdddialog { get; set; }
        public object FileObject { get; set; }
        public string EntityName { get; set; }
        /// <summary>
        /// The id lists, DmfIds, DmIds and EttIds, are null until assigned. They are independent of
        /// the single-id properties such as DMId and EttId.
        /// </summary>
        public List<string> DmfIds { get; set; }
        public List<string> DmIds { get; set; }
        public List<string> EttIds { get; set; }
        public string EttId { get; set; }
        public object Items { get; set; }
        public RadRichTextBox RadRichTextBox { get; set; }
        public Action OnClose { get; set; }
        public string FileVersionNumber { get; set; }
        public bool ShowTemplates { get; set; }
        public List<string> FileTypes { get; set; } 
        public string FolderName { get; set; }
        public string SearchText { get; set; }
        public string OverviewParentId { get; set; }
        public DocManFileMarkDetails FileAttributeDetails { get; set; }
        public bool IsViewMode { get; set; }
        public Action<string, List<DocManFolderTreeNodeResponse>> OnAlertSuccess { get; set; }
        public object ChangesAppliedTo { get; set; }

        public FileDialogParameters FileDialogParameters { get; set; }

        // For File Properties navigation parameters
        public string FileStatus {  get; set; }
        public KPI CriticalityColorCode {  get; set; }
        public string Criticality { get; set; }

        public Action<bool> OnFileViewedDownloaded {  get; set; }
        public string FilePath {  get; set; }
        public bool IsBookmarkEditable { get; set; }
        public bool IsPageNoEditable { get; set; }
        public bool IsFileLocal { get; set; }
        public bool IsControlledFolder { get; set; }
        public Action<string, bool> RefreshAfterSave { get; set; }

        public Action<object> OnSave { get; set; }

        public Action<string, bool> OnFolderNameClicked { get; set; }

        public Action<bool> RefreshDraftCount { get; set; }
        public Action<bool> RefreshOverviewListing { get; set; }
        /// <summary>
        /// LabelId is nullable, so null stands apart from every label number. MappedLabels likewise
        /// holds nullable ints.
        /// </summary>
        public int? LabelId { get; set; }

        public List<int?> MappedLabels { get; set; }

        public string SubCategoryName { get; set; }
    }
}
