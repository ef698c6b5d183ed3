/*
 * Attachment dialog view model for the supporting documents of a service. Initialise reads
 * ParentId, DctId and an optional AttachmentsProfileStatus from a dictionary parameter, and
 * OnItemCreation uses those values to build one ServiceSupportingDocumentViewModel per chosen
 * file, each passed through SetStartMarkDirty. Saving is allowed only for a selected document that
 * passes its own CanSave and is either dirty or being added. When a document is passed to the
 * second constructor, its property changes re-raise the command states, so the save command
 * follows edits.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Start.CreateService;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class SupportingDocumentsDataViewModel : BaseAttachmentViewModel
    {
        private string _parentId;
        private string _dctId;
        private int? _vesselProfileStatus;
        public SupportingDocumentsDataViewModel(INavigationContext context, object parameter, List<string> files, System.Action closeAction,
             System.Action closeAfterSave, int maxUploadFileCount, int uploadedFileCount) : base(context, closeAction, closeAfterSave, files, parameter, maxUploadFileCount, uploadedFileCount)
        {
        }

        public SupportingDocumentsDataViewModel(INavigationContext context, object parameter, List<string> files, System.Action closeAction,
             System.Action closeAfterSave, int maxUploadFileCount, int uploadedFileCount, ServiceSupportingDocumentViewModel selectedDocument) : base(context, closeAction, closeAfterSave, files, parameter, maxUploadFileCount, uploadedFileCount)
        {
            // The handler is attached before SelectedDocument is assigned. Without it, editing the
            // document would not re-evaluate Save, because CanSave reads the document's IsDirty.
            if (selectedDocument != null)
            {
                selectedDocument.PropertyChanged += SelectedDocument_PropertyChanged;
                SelectedDocument = selectedDocument;
            }
        }

        private void SelectedDocument_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; whose ParentId and DctId entries are strings.
        /// AttachmentsProfileStatus is optional and becomes null when the key is missing. A null
        /// parameter leaves all three fields unset.
        /// </summary>
        public override void Initialise(object parameter)
        {
            if (parameter != null)
            {
                var parameters = parameter as Dictionary<string, object>;
                _parentId = (string)parameters["ParentId"];
                _dctId = (string)parameters["DctId"];
                _vesselProfileStatus = parameters.ContainsKey("AttachmentsProfileStatus") ? (int?)parameters["AttachmentsProfileStatus"] : null;
            }

        }
        public override IEnumerable<IDocumentUpload> OnItemCreation(IEnumerable<string> files)
        {
            SpecialisedObservableCollection<ServiceSupportingDocumentViewModel> documents = null;
            // In design mode, parameterless documents are created so the designer gets
            // placeholders without keys or a live context.
            if (IsInDesignMode)
            {
                documents = new SpecialisedObservableCollection<ServiceSupportingDocumentViewModel>(NavigationContext, files.Select(x => new ServiceSupportingDocumentViewModel()));
            }
            else
            {

                documents = new SpecialisedObservableCollection<ServiceSupportingDocumentViewModel>(NavigationContext, files.Select(x => new ServiceSupportingDocumentViewModel(NavigationContext, null, null, x, _parentId, _dctId, _vesselProfileStatus)));
                documents.ToList().ForEach(x => x.SetStartMarkDirty());
            }

            return documents;
        }
        /// <summary>
        /// For example, an existing unchanged document (IsDirty false, not add mode) cannot be
        /// saved, while the same document in add mode can be saved if its own CanSave passes.
        /// </summary>
        protected override bool CanSave()
        {
            ServiceSupportingDocumentViewModel document = SelectedDocument as ServiceSupportingDocumentViewModel;
            return document != null && document.CanSave() && (document.IsDirty || IsAddMode);
        }
    }
}
