/*
 * Reads and writes ECDIS waypoints through a vessel geolocation web API. The base address comes
 * from the VesselGeolocationApi setting or is passed in by the caller. Both calls go straight to
 * the inherited Get and PostAsJSon helpers.
 */
using EvraTo.Framework.Common.Model;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.Shared;
using System;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class VesselGeolocationService : WebApiService, IVesselGeolocationService
    {
        public VesselGeolocationService() : base() { }

        /// <summary>
        /// Lets a caller choose the base URL and whether authentication is required, instead of
        /// reading the app setting.
        /// </summary>
        public VesselGeolocationService(ILoggerService loggerService, ISecurityService securityService, string baseUrl, bool requiresAuthentication)
            : base(loggerService, securityService, baseUrl, requiresAuthentication)
        {

        }

        public VesselGeolocationService(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, System.Configuration.ConfigurationManager.AppSettings["VesselGeolocationApi"], true)
        {
        }

        public async Task<List<EcdisWaypoint>> GetEcdisWaypoints(string posId)
        {
            // posId is appended to the query string as given, without encoding.
            return await Get<List<EcdisWaypoint>>("/v1.0/ecdiswaypoint?posId=" + posId);
        }
        public async Task<List<EcdisWaypoint>> SetEcdisWaypoints(List<EcdisWaypoint> ecdisWaypoints)
        {
            // Posts the whole list and returns the list the API sends back.
            return await PostAsJSon<List<EcdisWaypoint>, List<EcdisWaypoint>>(@"/v1.0/ecdiswaypoint", ecdisWaypoints);
        }
    }
}
