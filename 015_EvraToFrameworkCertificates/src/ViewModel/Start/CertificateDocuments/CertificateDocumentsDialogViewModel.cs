/*
 * Backs a dialog that shows one certificate's details and the documents attached to it. Refresh
 * takes a dictionary holding the certificate and the vessel id, binds the certificate, and decides
 * whether the expiry date is shown. It then builds a new DocumentDetailCollectionViewModel from
 * the certificate's log id and the vessel id, and refreshes that list. Cleanup tears down the
 * child list and drops both references before the base cleanup runs.
 */
namespace EvraTo.Framework.Certificates.ViewModel.Start.CertificateDocuments
{
    using System.Collections.Generic;

    using GalaSoft.MvvmLight.Command;

    using EvraTo.Framework.Common.Extensions;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModel.Attachments;

    using EvraTo.Framework.Common.ModuleNavigation.Common;
    using EvraTo.DataServices.Shared.Contracts.Vessel;

    /// <summary>
    /// View model to list all certificate documents
    /// </summary>
    public class CertificateDocumentsDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Vessel id read from the navigation parameter in Refresh and passed to the document
        /// list's attachment parameters; it keeps its earlier value when the parameter is not a
        /// dictionary.
        /// </summary>
        private string _vesselId;
        private DocumentDetailCollectionViewModel _documentList;
        private CertificateDetail _selectedCertificateDetail;
        /// <summary>
        /// Backing field for IsExpiryDateVisible; Refresh writes it directly and raises the change
        /// notification itself.
        /// </summary>
        private bool _isExpirydateVisible;

        /// <summary>
        /// Gets or sets document list
        /// </summary>
        public DocumentDetailCollectionViewModel DocumentList
        {
            get
            {
                return this._documentList;
            }

            set
            {
                this.Set(() => this.DocumentList, ref this._documentList, value);
            }
        }

        /// <summary>
        /// Gets or sets certificate detail
        /// </summary>
        public CertificateDetail SelectedCertificateDetail
        {
            get
            {
                return this._selectedCertificateDetail;
            }

            set
            {
                this.Set(() => this.SelectedCertificateDetail, ref this._selectedCertificateDetail, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether expiry date is visible
        /// </summary>
        public bool IsExpiryDateVisible
        {
            get
            {
                return this._isExpirydateVisible;
            }

            set
            {
                this.Set(() => this.IsExpiryDateVisible, ref this._isExpirydateVisible, value);
            }
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="CertificateDocumentsDialogViewModel" /> class.
        /// </summary>
        public CertificateDocumentsDialogViewModel()
            : base("Certificate Documents", "Certificate Documents", null)
        {
            // Sample data so the designer shows a filled-in certificate; at run time nothing is
            // bound until Refresh runs.
            if (this.IsInDesignMode)
            {
                this.SelectedCertificateDetail = new CertificateDetail();
                this.SelectedCertificateDetail.CertificateCode = "2.1";
                this.SelectedCertificateDetail.ExtendedNumber = 1;
                this.SelectedCertificateDetail.CertificateName = "International Load Line Certificate";
                this.SelectedCertificateDetail.IssueDate = System.DateTime.Now;
                this.SelectedCertificateDetail.ExpiryDate = System.DateTime.Now.AddMonths(12);

                this.DocumentList = new DocumentDetailCollectionViewModel();
            }
        }
        protected override void Refresh(object parameter)
        {
            // Any parameter that is not a Dictionary<string, object> leaves certificate null and
            // the vessel id unchanged.
            Dictionary<string, object> attachmentData = parameter as Dictionary<string, object>;
            CertificateDetail certificate= null;
            if (attachmentData != null)
            {
                // Both keys must be present, because the dictionary indexer throws
                // KeyNotFoundException for a missing key; a value of the wrong type becomes null
                // through as.
                certificate = attachmentData["CertificateDetails"] as CertificateDetail;
                this._vesselId = attachmentData["VesselId"] as string;
            }

            // With no certificate, an empty CertificateDetail is bound so the view still has an
            // object to read from.
            if (certificate == null)
            {
                this.SelectedCertificateDetail = new CertificateDetail();
            }
            else
            {

                this.SelectedCertificateDetail = certificate;
                // The expiry date is shown only for a non-blank Type other than "Permanent"; for
                // example, Type "Annual" sets the flag, while "Permanent" or an empty Type leaves
                // it unchanged.
                if (this.SelectedCertificateDetail != null && !string.IsNullOrWhiteSpace(this.SelectedCertificateDetail.Type) && this.SelectedCertificateDetail.Type != "Permanent")
                {

                    this._isExpirydateVisible= true;
                    this.RaisePropertyChanged(() => this.IsExpiryDateVisible);
                }
            }

            // A new list is created on every refresh; SourceId is null when no certificate was
            // passed, through the null-conditional operator.
            this.DocumentList = new DocumentDetailCollectionViewModel(this.NavigationContext, new AttachmentParameters { SourceId = certificate?.VesselCertificateLogId, DocumentSubModule = DataServices.Shared.Enumerations.Common.SubModule.Certificates, Category = DataServices.Shared.Enumerations.Document.DocumentCategory.Certificate, EtxId = "GLAS00000079", VesselId = _vesselId });
            this.DocumentList.Refresh();
        }
        /// <summary>
        /// Clean up the document list
        /// </summary>
        public override void Cleanup()
        {
            // The child list is cleaned up before its reference is dropped, so its own resources
            // are released first.
            if (this.DocumentList != null)
            {
                this.DocumentList.Cleanup();
                this.DocumentList = null;
            }

            if (this.SelectedCertificateDetail != null)
            {
                this.SelectedCertificateDetail = null;
            }

            base.Cleanup();
        }
    }
}
