/*
 * Sends two invoice updates, one marking an electronic pay file as downloaded and one unlocking
 * sales invoices by batch id, through the NodeJsAPIServiceOMNIAndVesselJWT base. The base is
 * configured with the same "InvoiceAPI" setting that InvoiceAPI uses. Both calls pass two trailing
 * false arguments to PostAsJSon and return false when the call throws, so false stands for both a
 * refusal and a failure.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;


using System.Configuration;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Services;
using System.Threading;
using EvraTo.Framework.Common.Model.Finance;
using System.Windows;
using System.Web;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class InvoiceServiceOMNI : NodeJsAPIServiceOMNIAndVesselJWT ,IInvoiceServiceOMNI
    {
        private readonly string _authenticationUrl, _queryUrl;
        protected IViewModelService VMService
        {
            get
            {
                return _vMService;
            }
        }
        private static string _clientId;
        private AccessToken _token;
        private readonly IViewModelService _vMService;

        /// <summary>
        /// The base address comes from the "InvoiceAPI" app setting, the same key InvoiceAPI reads.
        /// </summary>
        public InvoiceServiceOMNI(ILoggerService loggerService, ISecurityService securityService)
         : base(loggerService, securityService, ConfigurationManager.AppSettings["InvoiceAPI"], true)
        {
        }
        public InvoiceServiceOMNI()
        {
        }

        public async Task<bool> UpdateElectronicPayFileDownloaded(ElectronicPayFileContentRequest request, CancellationToken token)
        {
            try
            {

                var uri = "v1/updateElectronicPayFileDownloaded";

                // The two trailing false arguments are what set this call apart from the same-path
                // call in InvoiceAPI, which uses the shorter PostAsJSon form.
                var response = await PostAsJSon<bool, ElectronicPayFileContentRequest>(uri, request, token,false,false);

                return response;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Posts the unlock request and returns the service's boolean. Any exception, including one
        /// from cancellation, becomes false.
        /// </summary>
        public async Task<bool> UnlockSalesInvoicesByBatchId(UnlockSalesInvoiceRequest unlockSalesInvoiceRequest, CancellationToken token)
        {
            try
            {
                var uri = "v1/unlockSalesInvoicesByBatchId";
                var response = await PostAsJSon<bool, UnlockSalesInvoiceRequest>(uri, unlockSalesInvoiceRequest, token, false, false);
                return response;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }

}
