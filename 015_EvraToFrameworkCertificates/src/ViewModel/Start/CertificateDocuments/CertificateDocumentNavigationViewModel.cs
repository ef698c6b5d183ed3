/*
 * Navigation page hosting the attachment upload view for a list of files. Refresh builds a new
 * CertificateDocumentDataViewModel from the FilesToUpload entry of the parameter dictionary and
 * passes Close as its close action. Cleanup releases that view model before the base cleanup.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Certificates.ViewModel.Start.CertificateDocuments
{
    public class CertificateDocumentNavigationViewModel : BaseNavigationViewModel
    {
        private CertificateDocumentDataViewModel _attachment;
        public CertificateDocumentDataViewModel Attachment
        {
            get { return _attachment; }
            set { Set(() => Attachment, ref _attachment, value); }
        }

        public CertificateDocumentNavigationViewModel()
            : base("Add Attachments", "Add Attachments", new ResourceIcon("NotesGeometry"))
        {
            if (IsInDesignMode)
            {
            }
        }

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var parentValue = parameter as Dictionary<string, object>;
                // The dictionary indexer throws if FilesToUpload is absent. A null entry or a
                // non-dictionary parameter leaves Attachment unchanged.
                if (parentValue != null && parentValue["FilesToUpload"] != null)
                {
                    var filestoUpload = (List<string>)parentValue["FilesToUpload"];
                    // The whole dictionary is passed on, so it must also carry the VesselId,
                    // ParentId and VesselCertificateLogId keys that
                    // CertificateDocumentDataViewModel.Initialise reads.
                    Attachment = new CertificateDocumentDataViewModel(NavigationContext, parentValue, filestoUpload, Close);
                }
            }
        }

        public override void Cleanup()
        {
            if (Attachment != null)
            {
                Attachment.Cleanup();
                Attachment = null;
            }
            base.Cleanup();
        }
    }
}
