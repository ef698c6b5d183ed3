/*
 * Builds the list of certificate document view models for a set of file paths chosen for upload.
 * Initialise reads the vessel, parent and certificate-log ids from the parameter dictionary.
 * OnItemCreation passes those ids into one CertificateDocumentAddEditViewModel per path, so
 * Initialise has to run first. Whether saving is allowed depends on the selected document's own
 * CanSave.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using System;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;

namespace EvraTo.Framework.Certificates.ViewModel.Start.CertificateDocuments
{
    public class CertificateDocumentDataViewModel : BaseAttachmentViewModel
    {

        private string _parentId;
        private string _vesselId;
        private string _vesselCertificateLogId;

        public CertificateDocumentDataViewModel(INavigationContext context, object parameter, List<string> files, Action closeAction)
            : base(context, closeAction, files, parameter)
        {
        }


        public override void Initialise(object parameter)
        {
            // The parameter must be a Dictionary<string, object> holding VesselId, ParentId and
            // VesselCertificateLogId. A missing key makes the indexer throw KeyNotFoundException,
            // and any other parameter type leaves parentValue null.
            var parentValue = parameter as Dictionary<string, object>;

            _vesselId = (string)parentValue["VesselId"];
            _parentId = (string)parentValue["ParentId"];
            _vesselCertificateLogId = (string)parentValue["VesselCertificateLogId"];
        }
        public override System.Collections.Generic.IEnumerable<Framework.Common.Model.IDocumentUpload> OnItemCreation(System.Collections.Generic.IEnumerable<string> files)
        {
            var documents =
                new SpecialisedObservableCollection<CertificateDocumentAddEditViewModel>(NavigationContext,
                                                                                                                    files.Select(x => new CertificateDocumentAddEditViewModel(NavigationContext, _vesselId, _vesselCertificateLogId, x, _parentId)));


            // Each new item gets its title rule and start-dirty marking before the collection is
            // returned.
            documents.ToList().ForEach(x =>
            {
                x.AddValidationRules();
                x.SetStartMarkDirty();
            });
            return documents;
        }

        protected override bool CanSave()
        {
            // False when nothing is selected or the selection is not a certificate document. An
            // already uploaded selection also disables saving through its own CanSave.
            var item = SelectedDocument as CertificateDocumentAddEditViewModel;
            return base.CanSave() && item != null && item.CanSave();
        }
    }
}
