namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    #region Namespaces
    using Model.Marine.HDM;
    using System;
    using Services;
    using EvraTo.DataServices.Shared.Contracts;
    using System.Configuration;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.Model.Marine.HDM;
    using System.Windows.Controls;
    #endregion
    /// <summary>
    /// Client for the HotelDefectManager endpoints of the marine web service. Its base address is
    /// taken from the SS.MarineAPI app setting.
    /// </summary>
    public class SSHotelDefectManagerAPI : WebApiService, ISSHotelDefectManagerAPI
    {
        #region Private members
        private readonly string _authenticationUrl;
        private static string _clientId;
        private readonly IViewModelService _vMService;
        private readonly string _queryUrl;
        #endregion
        #region View model service
        /// <summary>
        /// Property to get view model service so that we can get login response when user is not using windows login
        /// </summary>
        /// <returns></returns>
        protected IViewModelService VMService
        {
            get { return _vMService; }
        }
        #endregion
        #region Constructor to retrieve urls from web.config
        /// <summary>
        /// Hotel Defect Manager API
        /// </summary>
        /// <param name="loggerService">Logger to log exceptions occurring</param>
        /// <param name="securityService">Used for authentication</param>
        public SSHotelDefectManagerAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            // Both app settings are read once, at construction. ConfigurationManager returns null
            // for a missing key rather than throwing.
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }
        #endregion

        #region empty constructor
        /// <summary>
        /// The parameterless form runs only the base class's default constructor, so no app
        /// settings are read and no logger or security service is supplied.
        /// </summary>
        public SSHotelDefectManagerAPI()
        {
        }

        #endregion
        /// <summary>
        /// HDM Delete Component
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteHDMComponent(DeleteHDMComponentRequest request, CancellationToken token)
        {
            // Every exception is caught here, including cancellation through token. The caller
            // gets null, never an exception, so null means the call failed, while a response whose
            // value is false came back from the service.
            try
            {
                var uri = "api/V1/HotelDefectManager/DeleteHDMComponent";
                var response = await PostAsJSon<UpdateResponse<bool>, DeleteHDMComponentRequest>(uri, request, token, false);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
