/*
 * Hosts a company's supporting-document list as a tab: Refresh(string) takes the company id and
 * replaces Documents with a new collection for it, cleaning up the previous one first. While alive
 * it listens for EntityChangedMessage<CompanyCertificateDocumentDetail> and answers each one with
 * a "RefreshCompanyMaintainer" message for the current company. Cleanup unregisters that listener
 * before tearing down Documents.
 */
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Document;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.SupportingDocuments;
using Services = EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.SupportingDocuments;

public class CompanyMaintainerCertificatesViewModel : TabItemViewModel<string>
{
        private string _companyId;

        private SupportingDocumentCollectionViewModel _documents;

        public SupportingDocumentCollectionViewModel Documents
        {
            get => _documents;
            set => Set(() => Documents, ref _documents, value);
        }

        public CompanyMaintainerCertificatesViewModel(INavigationContext context) : base(context, "DOCUMENTS", false)
        {
            Messenger.Default.Register<EntityChangedMessage<CompanyCertificateDocumentDetail>>(this, DocumentListChanged);
        }

        public CompanyMaintainerCertificatesViewModel() : base(Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                // Runs Refresh once in the designer so that a Documents collection exists.
                Refresh("randomString");
            }       
        }

        void DocumentListChanged(EntityChangedMessage<CompanyCertificateDocumentDetail> document)
        {
            // Any document change, whatever its content, is rebroadcast as an update of the whole
            // company, using _companyId as last set by Refresh.
            Messenger.Default.Send(new EntityChangedMessage<string>(_companyId, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty), "RefreshCompanyMaintainer");
        }

        public override void Refresh(string parameter)
        {
            _companyId = parameter;

            // The id is stored even when blank, but a blank id keeps the existing Documents.
            if (string.IsNullOrWhiteSpace(_companyId)) return;

            if (Documents != null)
            {
                // Cleaning up the old collection before building the new one means at most one
                // collection is live at a time.
                Documents.Cleanup();
                Documents = null;
            }

            Documents = new SupportingDocumentCollectionViewModel(NavigationContext, _companyId);
            Documents.Refresh();

        }

        public override void Cleanup()
        {
            // Unregistering first stops a late message from being rebroadcast during teardown.
            Messenger.Default.Unregister<EntityChangedMessage<CompanyCertificateDocumentDetail>>(this, DocumentListChanged);

            if (_documents != null)
            {
                _documents.Cleanup();
                _documents = null;
            }
            base.Cleanup();
        }
    }
