/*
 * Gets ticket count details from a ticketing web API whose base address is the TicketingAPI app
 * setting. The single call posts the request as JSON and turns any exception into a null result.
 */
using System;
using EvraTo.Framework.Common.Services;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Ticketing;
using System.Threading;


namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class TicketingAPI : WebApiService, ITicketingAPI
    {
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;

        protected IViewModelService VMService
        {
            get { return this._vMService; }
        }

        public TicketingAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, System.Configuration.ConfigurationManager.AppSettings["TicketingAPI"], true)
        {

            // Kept from the WebApiAuthenticationServerUrl setting; the parameterless constructor
            // leaves it null.
            this._authenticationUrl = System.Configuration.ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }

        public TicketingAPI() : base() { }

        #region Tickets

        public async Task<TicketCountDetailsResponse> GetTicketCountDetails(TicketCountDetailRequest request, CancellationToken token)
        {
            try
            {
                // Any exception, including cancellation through the token, is caught below and
                // returns null, so callers must check for null.
                return await PostAsJSon<TicketCountDetailsResponse, TicketCountDetailRequest>("/api/V1/Ticket/GetTicketCountDetails", request, token, false);
            }
            catch (Exception)
            {
                return null;
            }

        }



        #endregion


    }
}
