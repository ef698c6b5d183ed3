/*
 * Backs the dialog that turns chosen file paths into new supporting-document items for closing an
 * order. Initialise reads the parent id, DctId and an optional attachments profile status from a
 * dictionary parameter. OnItemCreation passes those stored values to every item it builds, so
 * Initialise must run first for them to be set. After building the items it calls
 * SetStartMarkDirty on each one and fires OnFilesAdded. Saving needs a selected document that
 * passes its own CanSave and is dirty, or the dialog must be in add mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.Purchasing.ViewModel.Start.CloseOrder
{
    public class CloseOrdSupportingDocumentsDataViewModel : BaseAttachmentViewModel
    {
        #region Action

        /// <summary>
        /// Optional callback fired at the end of every OnItemCreation call, in design mode too.
        /// Cleanup clears it.
        /// </summary>
        public Action OnFilesAdded;
        #endregion

        #region PRIVATE PROPERTY
        private string _parentId;
        private string _dctId;
        /// <summary>
        /// Stays null when the parameter has no AttachmentsProfileStatus key.
        /// </summary>
        private int? _vesselProfileStatus;
        #endregion

        #region CONSTRUCTOR
        public CloseOrdSupportingDocumentsDataViewModel(INavigationContext context, object parameter, List<string> files, Action closeAction, int maxUploadFileCount, int uploadedFileCount, int? maxUploadFileSize)
            : base(context, closeAction, files, parameter, maxUploadFileCount, uploadedFileCount, maxUploadFileSize) { }

        /// <summary>
        /// Used when an existing document is opened. Subscribing to its PropertyChanged makes every
        /// property edit re-run RaiseCommandChanges, so command availability follows the edits.
        /// </summary>
        public CloseOrdSupportingDocumentsDataViewModel(INavigationContext context, object parameter, List<string> files, Action closeAction, int maxUploadFileCount, int uploadedFileCount, CloseOrdSupportingDocumentViewModel selectedDocument, int? maxUploadFileSize)
            : base(context, closeAction, files, parameter, maxUploadFileCount, uploadedFileCount, maxUploadFileSize)
        {
            if (selectedDocument != null)
            {
                selectedDocument.PropertyChanged += SelectedDocument_PropertyChanged;
                SelectedDocument = selectedDocument;
            }
        }

        private void SelectedDocument_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }
        #endregion CONSTRUCTOR

        #region PUBLIC METHOD

        private void RaiseOnFilesAdded()
        {
            if (OnFilesAdded != null)
            {
                OnFilesAdded();
            }
        }
        #endregion PUBLIC METHOD
        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; with string values under ParentId and DctId.
        /// The AttachmentsProfileStatus key is optional; when present, its value must be a boxed
        /// int or null.
        /// </summary>
        public override void Initialise(object parameter)
        {
            if (parameter != null)
            {
                var param = parameter as Dictionary<string, object>;
                this._parentId = (string)param["ParentId"];
                this._dctId = (string)param["DctId"];
                this._vesselProfileStatus = param.ContainsKey("AttachmentsProfileStatus") ? (int?)param["AttachmentsProfileStatus"] : default(int?);
            }
        }
        public override IEnumerable<IDocumentUpload> OnItemCreation(IEnumerable<string> files)
        {
            SpecialisedObservableCollection<CloseOrdSupportingDocumentViewModel> result = null;

            if (IsInDesignMode)
            {
                result = new SpecialisedObservableCollection<CloseOrdSupportingDocumentViewModel>(NavigationContext, files.Select(x => new CloseOrdSupportingDocumentViewModel ()));
            }
            else
            {
                // Each file path becomes its own item that carries the values stored by
                // Initialise. For example, three paths give three items.
                result = new SpecialisedObservableCollection<CloseOrdSupportingDocumentViewModel>(NavigationContext, files.Select(x => new CloseOrdSupportingDocumentViewModel(NavigationContext, null, null, x, this._parentId,this._dctId, _vesselProfileStatus)));                
                // Enumerates the built collection, so the item instances that are returned are the
                // ones that get marked.
                result.ToList().ForEach(x => { x.SetStartMarkDirty(); });
            }
            // Fires after the collection is built but before it is handed back to the caller.
            RaiseOnFilesAdded();
            return result;
        }

        protected override bool CanSave()
        {
            CloseOrdSupportingDocumentViewModel selectedAttachment = SelectedDocument as CloseOrdSupportingDocumentViewModel;
            // For example, an unchanged existing document gives false outside add mode. A new
            // document in add mode only needs its own CanSave to pass.
            return selectedAttachment != null && selectedAttachment.CanSave() && (selectedAttachment.IsDirty || IsAddMode);
        }

        #region CLEANUP
        public override void Cleanup()
        {
            OnFilesAdded = null;
            base.Cleanup();
        }
        #endregion CLEANUP
	}
}
