/*
 * Client for a crewing service whose base address comes from the CrewingServiceWestCoreAPI app
 * setting. Each method posts one request to a fixed route under api/v1/CrewingAPI and awaits the
 * typed reply; the methods share no state and need no call order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Services;
using System.Configuration;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Fly2c;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public class CrewingServiceWestCoreAPI : WebApiService, ICrewingServiceWestCoreAPI
    {
        private readonly IViewModelService _vMService;
        protected IViewModelService VMService
        {
            get { return _vMService; }
        }

        #region Constructor
        /// <summary>
        /// Passes the configured address and true to the base. If the setting is absent,
        /// ConfigurationManager.AppSettings yields null for that key and null is what the base
        /// receives.
        /// </summary>
        public CrewingServiceWestCoreAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["CrewingServiceWestCoreAPI"], true)
        {
        }
        public CrewingServiceWestCoreAPI()
        {

        }
        #endregion
 
        /// <summary>
        /// Both lock checks post the same OptimisedRecordLockRequest. This one answers with a list
        /// of strings and the next with a single OptimisedRecordLockResponse, so callers choose by
        /// the shape of answer they need.
        /// </summary>
        public async Task<List<string>> CheckOptimiserLockedRecords(OptimisedRecordLockRequest lockRequest, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<string>, OptimisedRecordLockRequest>("api/v1/CrewingAPI/CheckOptimiserLockedRecords", lockRequest, token);
        }
        public async Task<OptimisedRecordLockResponse> CheckIfRecordLockedInOptimiser(OptimisedRecordLockRequest lockRequest, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<OptimisedRecordLockResponse, OptimisedRecordLockRequest>("api/v1/CrewingAPI/CheckIfRecordLockedInOptimiser", lockRequest, token);
        }
        /// <summary>
        /// Posts the Fly2cRequest and returns the Fly2cVesselSetting that the route replies with.
        /// </summary>
        public async Task<Fly2cVesselSetting> GetFly2cVesselSetting(Fly2cRequest fly2CRequest, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<Fly2cVesselSetting, Fly2cRequest>("api/v1/CrewingAPI/GetFly2cVesselSetting", fly2CRequest, token);
        }
    }
}
