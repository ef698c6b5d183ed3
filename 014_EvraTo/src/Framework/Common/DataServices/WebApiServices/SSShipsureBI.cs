/*
 * Reads and saves BI report configurations through a remote API whose base address comes from the
 * SS.ShipsureBiAPI app setting. The class extends CustomerAwareWebAPIService and passes it a token
 * type read through EndPoints.GetAppSetting. The read goes through the inherited Get helper and
 * the save goes through PostAsJSon. Any exception, cancellation included, is caught and turned
 * into a null result.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class SSShipsureBI : CustomerAwareWebAPIService, ISSShipsureBI
    {
        /// <summary>
        /// Both settings are read once per instance here and handed to the base class together with
        /// the logger and security services.
        /// </summary>
        public SSShipsureBI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService,
                ConfigurationManager.AppSettings["SS.ShipsureBiAPI"], true, EndPoints.GetAppSetting("SS.ShipsureBiTokenType"))
        { }

        public SSShipsureBI()
        {
        }

        #region BI Config Reports
        /// <summary>
        /// Get list reports
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<BiReportConfiguration>> GetBiReportConfigurations(CancellationToken token)
        {
            try
            {
                // A null from this method covers both a failed request and a null reply, so
                // callers cannot tell the two apart.
                return await Get<List<BiReportConfiguration>>(token, "api/V1/ShipsureBIAPI/GetBiReportConfigurations");
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// API for Save BiReport configurations
        /// </summary>
        /// <param name="biReportConfigurations"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<List<BiReportConfiguration>>> SaveBiReportConfigurations(List<BiReportConfiguration> biReportConfigurations, CancellationToken token)
        {
            try
            {
                // Posts the whole list in one request and returns the API's UpdateResponse wrapper
                // as received, or null if anything throws.
                return await PostAsJSon<UpdateResponse<List<BiReportConfiguration>>, List<BiReportConfiguration>>("api/V1/ShipsureBIAPI/SaveBiReportConfigurations", biReportConfigurations, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion
    }

}
