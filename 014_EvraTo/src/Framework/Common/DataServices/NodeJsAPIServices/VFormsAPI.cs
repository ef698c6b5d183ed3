/*
 * Fetches one form's details from the service whose address comes from the VFormsAPI app setting,
 * using the request helpers inherited from NodeJsAPIServiceOMNIAndVesselJWT. Only the two-argument
 * constructor passes logging, security and that address to the base; GetFormDetails turns any
 * failure into null.
 */
using System;
using System.Net.Http;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VForms;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class VFormsAPI : NodeJsAPIServiceOMNIAndVesselJWT, IVFormsAPI
    {
        public VFormsAPI(
            ILoggerService loggerService,
            ISecurityService securityService) :
            base(loggerService, securityService, System.Configuration.ConfigurationManager.AppSettings["VFormsAPI"], true)
        {
        }
        public VFormsAPI()
        {

        }

        /// <summary>
        /// Get the form details
        /// </summary>
        public async Task<FormDetailResponse> GetFormDetails(string formId, CancellationToken token)
        {
            // Every exception is caught here, including an OperationCanceledException raised
            // through token, and becomes null, so null is the only failure signal callers receive.
            try
            {
                var uri = "v2/form/{0}";
                // The {0} slot in the route template is matched by formId, which is passed as the
                // argument after the template.
                return await this.Get<FormDetailResponse>(token, uri, formId);
            }
            catch (Exception)
            {
                return null;
            }
        }

    }
}
