/*
 * Carries the context for a document-maintainer screen: ids, category, display options and the
 * document being worked on. It also holds two callbacks through which the receiving screen can
 * report back to the sender.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.MarineDocumentMaintainer;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.DocumentAPI;

namespace EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance
{
    public class MarineDocumentMaintainerNavigationParameter
    {
        public string ParentId { get; set; }
        public string SourceId { get; set; }
       
        public string SubModuleId { get; set; }
        public string DocumentCategoryTypeId { get; set; }
        public DocumentCategory DocumentCategory { get; set; }
        public string PopupTitle { get; set; }
        public bool HideAddButton { get; set; }
        public string BookmarkTitle { get; set; }
        public string EtxId { get; set; }
        public string FileFilter { get; set; }
        public bool IsViewMode { get; set; }
        /// <summary>
        /// Document and SelectedDocumentEntity share one type but are separate properties, so
        /// setting one does not set the other.
        /// </summary>
        public DocumentDetail Document { get; set; }
        public MarineDocumentMaintainerResponse DocumentCategoryHeader { get; set; }
        public bool IsEditMode { get; set; }
        public string DatId { get; set; } 
        /// <summary>
        /// This object will hold the selected record
        /// </summary>
        public DocumentDetail SelectedDocumentEntity { get; set; }
        /// <summary>
        /// This will hold the update action. Hence call back should send back to this object.
        /// </summary>
        public Action<object> UpdateAction { get; set; }
        /// <summary>
        /// Unlike UpdateAction, this callback takes no arguments. It stays null unless assigned, so
        /// the screen must check it before invoking.
        /// </summary>
        public Action RefreshAction { get; set; }
        public List<CloudEntityExtensionDetail> CloudEntityExtensionDetails { get; set; }
        public string UserName { get; set; }
    }
}
