/*
 * Declares how other code opens the certificate screens. Most members take the calling view's
 * INavigationContext plus ids typed as object. The report and planning members take a
 * CertificatesStartParameter, and the requisition-link and attachment-export members take a
 * string-keyed dictionary. NavigateVesselCertificates and NavigatetoLandingPage take no navigation
 * context.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Certificates
{
    /// <summary>
    /// Opens the certificates screens: a vessel's certificates, their wizards and dialogs, attachments, audit logs and reports.
    /// </summary>
    public interface ICertificatesNavigation
    {
        /// <summary>
        /// The log id is the only identifier typed as string here. The vessel and parent ids are
        /// object, so implementations must convert them or pass them on unchanged.
        /// </summary>
        void CertificateNavigateAddAttachments(INavigationContext navigationContext, object vesselId, string vesselCertificateLogId, IEnumerable<string> files, object parentId);
        void NavigateAddCertificateWizard(INavigationContext navigationContext, object vesselId, object vesseltypeId, object parameter, object parentId);
        void NavigateAddVesselCertificate(INavigationContext navigationContext, object currentParent, object parameter, object parentId);
        void NavigateCertificateReportsNavigationView(INavigationContext navigationContext, CertificatesStartParameter certificatesExportParameter);
        /// <summary>
        /// restoreCertificateKey has no default, so every call must state it. isActive becomes
        /// false when the caller leaves it out.
        /// </summary>
        void NavigateDeleteRestoreCertificateView(INavigationContext navigationContext, object vesselId, object certificateId, object vesselCertificateId, object certificateExtendedNumber, object parentId, bool restoreCertificateKey, bool isActive = false);
        void NavigateEditVesselCertificate(INavigationContext navigationContext, object vesselId, object vesselCertificateId, object vessel, object updatedDate, object parentId);
        /// <summary>
        /// Unlike its neighbours, this dialog gets only the vessel id and no parent id.
        /// </summary>
        void NavigateIncompleteCertificateDailog(INavigationContext navigationContext, object vesselId);
        void NavigateIssueVesselCertificate(INavigationContext navigationContext, object vesselId, object vesselCertificateId, object vessel, object parentId, object dateTo);
        void NavigateLinkRequisition(INavigationContext navigationContext, Dictionary<string, object> parameter);
        void NavigateToExportAttachment(INavigationContext navigationContext, Dictionary<string, object> dictionary);
        void NavigateToPlanningDetails(INavigationContext navigationContext, CertificatesStartParameter parameter);
        void NavigateToViewLinkRequisition(INavigationContext navigationContext, Dictionary<string, object> parameter);
        void NavigateVesselCertificateAssociation(INavigationContext navigationContext, object identifier, object displayText);
        void NavigateVesselCertificateAuditLogDetail(INavigationContext context, VesselCertificateAuditLogDetail certAuditLogDetail, object certCode, object extNumber);
        void NavigateVesselCertificateDocuments(INavigationContext navigationContext, CertificateDetail ceritificateDetail, object vesselId);
        /// <summary>
        /// Whatever is passed in arrives as a bare object, with no context attached.
        /// </summary>
        void NavigateVesselCertificates(object param);
        void NavigatetoLandingPage();
    }
}
