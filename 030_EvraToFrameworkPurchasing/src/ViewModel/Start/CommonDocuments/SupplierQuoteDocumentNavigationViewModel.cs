/*
 * Shows the attachments of a source under the technical-documents attachment submodule and
 * category. Refresh reads an optional SourceId from a dictionary parameter, creates the attachment
 * collection once with that id, and refreshes the collection on every call. Later calls reuse that
 * first collection, so a different SourceId is not picked up until Cleanup has released it.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.ModuleNavigation.Common;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CommonDocuments
{
    public class SupplierQuoteDocumentNavigationViewModel : BaseNavigationViewModel
    {
        #region PRIVATE PROPERTIES

        private DocumentDetailCollectionViewModel _attachments;

        #endregion PRIVATE PROPERTIES

        #region BINDING PROPERTIES

        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            // Set raises a property change, so bound views pick up the collection created in
            // Refresh.
            set { Set(() => Attachments, ref _attachments, value); }
        }

        #endregion BINDING PROPERTIES

        #region CONSTRUCTORS

        public SupplierQuoteDocumentNavigationViewModel()
            : base("View", "View", (BaseIconViewModel)null)
        {
        }

        #endregion CONSTRUCTORS

        #region PRIVATE METHODS

        /// <summary>
        /// Does nothing unless the parameter is a Dictionary&lt;string, object&gt;.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            var param = parameter as Dictionary<string, object>;

            if (param != null)
            {
                if (Attachments == null)
                {
                    string sourceId = null;

                    // A missing SourceId key leaves sourceId null.
                    if (param.ContainsKey("SourceId"))
                    {
                        sourceId = Convert.ToString(param["SourceId"]);
                    }
                    // Thumbnail data is not requested for these attachments.
                    Attachments = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters { DocumentSubModule = SubModule.TechDocsAttachments, Category = DocumentCategory.TechDocsAttachments, SourceId = sourceId, GetThumbnailData = false });
                }

                if (Attachments != null)
                {
                    Attachments.Refresh();
                }
            }
        }

        public override void Cleanup()
        {
            if (_attachments != null)
            {
                _attachments.Cleanup();
                // Nulling the field lets a later Refresh build a new collection.
                _attachments = null;
            }
            base.Cleanup();
        }

        #endregion PRIVATE METHODS
    }
}
