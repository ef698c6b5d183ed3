/*
 * Supports the attachment-upload dialog for receipt-of-order supporting documents. Initialise
 * stores a parent id, a document type id and an optional profile status from a dictionary
 * parameter. OnItemCreation passes those stored values into a new document view model for each
 * chosen file path, so they are null if Initialise has not run. Save is allowed only while the
 * selected document can save and is either changed or in add mode. OnFilesAdded is raised after
 * each batch of items is created and is cleared on Cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
    public class ReceiptOfOrdSupportingDocumentsDataViewModel : BaseAttachmentViewModel
    {
        private string _parentId;
        private string _dctId;
        private int? _vesselProfileStatus;

        public ReceiptOfOrdSupportingDocumentsDataViewModel(INavigationContext context, object parameter, List<string> files, Action closeAction, int maxUploadFileCount, int uploadedFileCount, int? maxUploadFileSize)
            : base(context, closeAction, files, parameter, maxUploadFileCount, uploadedFileCount, maxUploadFileSize)
        {        
        }

        public ReceiptOfOrdSupportingDocumentsDataViewModel(INavigationContext context, object parameter, List<string> files, Action closeAction, int maxUploadFileCount, int uploadedFileCount, ReceiptOfOrdSupportingDocumentViewModel selectedDocument, int? maxUploadFileSize)
            : base(context, closeAction, files, parameter, maxUploadFileCount, uploadedFileCount, maxUploadFileSize)
        {
            if (selectedDocument != null)
            {
                // Subscribing before the assignment means every later property change on the
                // selected document, such as IsDirty turning true, re-evaluates command
                // availability.
                selectedDocument.PropertyChanged += SelectedDocument_PropertyChanged;
                SelectedDocument = selectedDocument;
            }
        }
        private void SelectedDocument_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        public Action OnFilesAdded;

        private void RaiseOnFilesAdded()
        {
            if (OnFilesAdded != null)
            {
                OnFilesAdded();
            }
        }

        public override void Initialise(object parameter)
        {
            if (parameter != null)
            {
                // The parameter must be a dictionary with "ParentId" and "DctId" keys: any other
                // type leaves param null and the next line throws, and a missing key throws
                // KeyNotFoundException.
                var param = parameter as Dictionary<string, object>;
                _parentId = (string)param["ParentId"];
                _dctId = (string)param["DctId"];
                // This key is optional, and when it is absent the status stays null.
                _vesselProfileStatus = param.ContainsKey("AttachmentsProfileStatus")
                    ? (int?)param["AttachmentsProfileStatus"]
                    : null;
            }
        }

        public override IEnumerable<IDocumentUpload> OnItemCreation(IEnumerable<string> files)
        {
            SpecialisedObservableCollection<ReceiptOfOrdSupportingDocumentViewModel> collection = null;
            if (IsInDesignMode)
            {
                // In the designer, each file gets an empty placeholder view model with no ids or
                // path.
                collection = new SpecialisedObservableCollection<ReceiptOfOrdSupportingDocumentViewModel>(NavigationContext, files.Select(x => new ReceiptOfOrdSupportingDocumentViewModel()));
            }
            else
            {                 
                collection = new SpecialisedObservableCollection<ReceiptOfOrdSupportingDocumentViewModel>(NavigationContext, files.Select(x => new ReceiptOfOrdSupportingDocumentViewModel(NavigationContext, (string)null, (string)null, x, _parentId, _dctId, _vesselProfileStatus)));
                // SetStartMarkDirty is called on each created item before the collection is
                // returned and OnFilesAdded fires.
                collection.ToList().ForEach(x => x.SetStartMarkDirty());
            }
            RaiseOnFilesAdded();
            return collection;
        }

        protected override bool CanSave()
        {
            ReceiptOfOrdSupportingDocumentViewModel item = SelectedDocument as ReceiptOfOrdSupportingDocumentViewModel;
            // For example, an existing document that has not changed cannot be saved outside add
            // mode, while in add mode any selected document that passes its own CanSave can be
            // saved.
            return item != null && item.CanSave() && (item.IsDirty || IsAddMode);
        }

        public override void Cleanup()
        {
            if (OnFilesAdded != null)
            {
                // Dropping the delegate releases whatever the subscriber captured before base
                // cleanup runs.
                OnFilesAdded = null;
            }
            base.Cleanup();
          }
    }
}
