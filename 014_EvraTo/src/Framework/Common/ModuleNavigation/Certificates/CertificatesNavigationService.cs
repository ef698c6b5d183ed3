/*
 * Maps each certificate screen request onto one call on the inherited NavigationService under the
 * "Certificates" module. Dialogs open through NavigateDialog with the caller's navigation context.
 * The certificates list and the dashboard landing page are reached with NavigateExisting and need
 * no context. Methods that take loose values build a fresh dictionary whose keys, not the
 * parameter names, decide what the view model finds; for example, vesselCertificateId travels as
 * "CertificateId". Caller-built dictionaries and typed parameter objects are passed through as
 * they are.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Certificates
{
    /// <summary>
    /// Opens the views registered under "Certificates". Several values go to a view in a dictionary under
    /// the keys its view model reads; a single value or parameter object is handed on as it is.
    /// </summary>
    public class CertificatesNavigation : BaseModuleNavigationService, ICertificatesNavigation
    {
        /// <summary>
        /// Passed as the module argument of every call here, so all view names below are resolved
        /// under it.
        /// </summary>
        private const string ModuleName = "Certificates";

        /// <summary>
        /// Hands the service to the base class. Every method uses it through the inherited
        /// NavigationService member.
        /// </summary>
        public CertificatesNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        public void CertificateNavigateAddAttachments(INavigationContext navigationContext, object vesselId, string vesselCertificateLogId, IEnumerable<string> files, object parentId)
        {
            // ToList enumerates files once, at navigation time. A null files argument is stored as
            // null under "FilesToUpload".
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "VesselCertificateLogId", vesselCertificateLogId },
                { "FilesToUpload", files?.ToList() },
                { "ParentId", parentId },
            };
            NavigationService.NavigateDialog(ModuleName, "CertificateAddAttachments", navigationContext, parameters);
        }

        public void NavigateAddCertificateWizard(INavigationContext navigationContext, object vesselId, object vesseltypeId, object parameter, object parentId)
        {
            // Opens CertificateWizardView with vessel id, vessel type id, parameter and parent id.
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "VesseltypeId", vesseltypeId },
                { "Parameter", parameter },
                { "ParentId", parentId },
            };
            NavigationService.NavigateDialog(ModuleName, "CertificateWizardView", navigationContext, parameters);
        }

        public void NavigateAddVesselCertificate(INavigationContext navigationContext, object currentParent, object parameter, object parentId)
        {
            // Opens the same CertificateWizardView as the wizard method above but with a different
            // key set: "CurrentParent" replaces the vessel and vessel type ids. The view therefore
            // has to handle either shape.
            var parameters = new Dictionary<string, object>
            {
                { "CurrentParent", currentParent },
                { "Parameter", parameter },
                { "ParentId", parentId },
            };
            NavigationService.NavigateDialog(ModuleName, "CertificateWizardView", navigationContext, parameters);
        }

        public void NavigateCertificateReportsNavigationView(INavigationContext navigationContext, CertificatesStartParameter certificatesExportParameter)
        {
            // The typed start parameter is the whole payload. The registered view name is spelled
            // "CerificateReportsNavigationView" and must be matched exactly.
            NavigationService.NavigateDialog(ModuleName, "CerificateReportsNavigationView", navigationContext, certificatesExportParameter);
        }

        public void NavigateDeleteRestoreCertificateView(INavigationContext navigationContext, object vesselId, object certificateId, object vesselCertificateId, object certificateExtendedNumber, object parentId, bool restoreCertificateKey, bool isActive = false)
        {
            // Seven entries. isActive defaults to false and is stored under
            // "ActivateDeactivateCertificateKey", so that entry is present even when the caller
            // leaves it out. Both flags are boxed bools.
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "CertificateId", certificateId },
                { "VesselCertificateId", vesselCertificateId },
                { "CertificateExtendedNumber", certificateExtendedNumber },
                { "ParentId", parentId },
                { "RestoreCertificateKey", restoreCertificateKey },
                { "ActivateDeactivateCertificateKey", isActive },
            };
            NavigationService.NavigateDialog(ModuleName, "DeleteCerificateNavigationView", navigationContext, parameters);
        }

        public void NavigateEditVesselCertificate(INavigationContext navigationContext, object vesselId, object vesselCertificateId, object vessel, object updatedDate, object parentId)
        {
            // vesselCertificateId is sent as "CertificateId" and vessel as "VesselName". The last
            // update value travels under "LastUpdatedKey".
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "CertificateId", vesselCertificateId },
                { "VesselName", vessel },
                { "LastUpdatedKey", updatedDate },
                { "ParentId", parentId },
            };
            NavigationService.NavigateDialog(ModuleName, "CertificateEditDialogView", navigationContext, parameters);
        }

        public void NavigateIncompleteCertificateDailog(INavigationContext navigationContext, object vesselId)
        {
            // The vessel id alone is the parameter, not a dictionary.
            NavigationService.NavigateDialog(ModuleName, "IncompleteCertificatesDialogView", navigationContext, vesselId);
        }

        public void NavigateIssueVesselCertificate(INavigationContext navigationContext, object vesselId, object vesselCertificateId, object vessel, object parentId, object dateTo)
        {
            // Shares the id and name keys with the edit dialog, but carries dateTo under
            // "LastExpiryDateKey" instead of the update date.
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "CertificateId", vesselCertificateId },
                { "VesselName", vessel },
                { "ParentId", parentId },
                { "LastExpiryDateKey", dateTo },
            };
            NavigationService.NavigateDialog(ModuleName, "IssueCertificateDialogView", navigationContext, parameters);
        }

        public void NavigateLinkRequisition(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            // The caller's dictionary goes to the link dialog unchanged.
            // NavigateToViewLinkRequisition sends the same kind of dictionary to
            // MappedRequisitionView.
            NavigationService.NavigateDialog(ModuleName, "CertificatesLinkRequisitionDialogView", navigationContext, parameter);
        }

        public void NavigateToExportAttachment(INavigationContext navigationContext, Dictionary<string, object> dictionary)
        {
            NavigationService.NavigateDialog(ModuleName, "CertificatesAttachmentExportView", navigationContext, dictionary);
        }

        public void NavigateToPlanningDetails(INavigationContext navigationContext, CertificatesStartParameter parameter)
        {
            // The same CertificatesStartParameter type used for reports is passed here to the port
            // planning dialog.
            NavigationService.NavigateDialog(ModuleName, "CertificatesPortPlanningDialogView", navigationContext, parameter);
        }

        public void NavigateToViewLinkRequisition(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "MappedRequisitionView", navigationContext, parameter);
        }

        public void NavigateVesselCertificateAssociation(INavigationContext navigationContext, object identifier, object displayText)
        {
            // identifier and displayText become "VesselId" and "VesselName", the same keys other
            // dialogs in this class use for a vessel.
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", identifier },
                { "VesselName", displayText },
            };
            NavigationService.NavigateDialog(ModuleName, "AssociationReportView", navigationContext, parameters);
        }

        public void NavigateVesselCertificateAuditLogDetail(INavigationContext context, VesselCertificateAuditLogDetail certAuditLogDetail, object certCode, object extNumber)
        {
            // The typed audit log detail object is stored under "AuditLogDetails", next to the
            // certificate code and extended number.
            var parameters = new Dictionary<string, object>
            {
                { "AuditLogDetails", certAuditLogDetail },
                { "CertificateCode", certCode },
                { "ExtendedNumber", extNumber },
            };
            NavigationService.NavigateDialog(ModuleName, "CertificateAuditLogDetailView", context, parameters);
        }

        public void NavigateVesselCertificateDocuments(INavigationContext navigationContext, CertificateDetail ceritificateDetail, object vesselId)
        {
            // The key is "CertificateDetails", whatever the parameter is called.
            var parameters = new Dictionary<string, object>
            {
                { "CertificateDetails", ceritificateDetail },
                { "VesselId", vesselId },
            };
            NavigationService.NavigateDialog(ModuleName, "CertificateDocumentsDialogView", navigationContext, parameters);
        }

        public void NavigateVesselCertificates(object param)
        {
            // Goes to the existing certificates start view with the caller's parameter, without a
            // dialog context.
            NavigationService.NavigateExisting(ModuleName, "CertificatesStartView", param);
        }

        public void NavigatetoLandingPage()
        {
            // Sends no parameter, so the dashboard start view opens with only what it loads
            // itself.
            NavigationService.NavigateExisting(ModuleName, "CertificatesDashboardStartView");
        }
    }
}
