/*
 * Holds the names that identify each data service and helpers that read configuration. There are
 * three naming forms: "DataServices." plus a bare name, the bare name alone, and the bare name
 * plus "ServiceEndpoint". GetEndPoint returns the prefixed or the ServiceEndpoint form depending
 * on the UseJWTToken app setting, read once. GetEndPointByName looks up a configured address under
 * system.serviceModel/client.
 */
using System;
using System.Configuration;
using System.ServiceModel.Configuration;
using EvraTo.Framework.Common.Helpers;

namespace EvraTo.Framework.Common.DataServices
{
    public static class EndPoints
    {
        /// <summary>
        /// Each value in this group equals "DataServices." followed by the matching bare name
        /// below, which is the form GetEndPoint returns when JWT is off.
        /// </summary>
        public const string VesselsSTS = "DataServices.Vessel";
        public const string VesselReportingSTS = "DataServices.VesselReporting";
        public const string AccountingSTS = "DataServices.Accounts";
        public const string PurchasingSTS = "DataServices.Purchasing";
        public const string CrewingSTS = "DataServices.Crewing";
        public const string SharedSTS = "DataServices.Shared";
        public const string VesselDashboardSTS = "DataServices.VesselDashboard";
        public const string GrossPayrollSTS = "DataServices.GrossPayroll";
        public const string DocumentSTS = "DataServices.Document";
        public const string ReplicationSTS = "DataServices.Replication";
        public const string VesselJSASTS = "DataServices.VesselJSA";
        public const string VesselDrillAndCampaignSTS = "DataServices.VesselDrillAndCampaign";
        public const string VesselEUMRVSTS = "DataServices.VesselEUMRV";
        public const string VesselHazoccSTS = "DataServices.VesselHazocc";
        public const string VesselOnboardCrewSTS = "DataServices.VesselOnboardCrew";
        public const string VesselHDMSTS = "DataServices.VesselHDM";
        public const string MaintainerSTS = "DataServices.Maintainer";
        public const string VesselMOCSTS = "DataServices.VesselMOC";
        public const string PMSLibrarySTS = "DataServices.PMSLibrary";
        public const string VesselEnvManSTS = "DataServices.VesselEnvMan";
        public const string DrydockSTS = "DataServices.Drydock";
        public const string VesselPMSSTS = "DataServices.VesselPMS";
        public const string OfficeMOCSTS = "DataServices.OfficeMOC";
        /// <summary>
        /// Bare names, the form that GetEndPoint and GetEndPointByName expect. CrewingWest has no
        /// prefixed or ServiceEndpoint counterpart here.
        /// </summary>
        public const string Vessels = "Vessel";
        public const string VesselReporting = "VesselReporting";
        public const string Accounting = "Accounts";
        public const string Purchasing = "Purchasing";
        public const string Crewing = "Crewing";
        public const string CrewingWest = "CrewingWest";
        public const string Shared = "Shared";
        public const string VesselDashboard = "VesselDashboard";
        public const string GrossPayroll = "GrossPayroll";
        public const string Document = "Document";
        public const string Replication = "Replication";
        public const string VesselJSA = "VesselJSA";
        public const string VesselDrillAndCampaign = "VesselDrillAndCampaign";
        public const string VesselEUMRV = "VesselEUMRV";
        public const string VesselHazocc = "VesselHazocc";
        public const string VesselOnboardCrew = "VesselOnboardCrew";
        public const string VesselHDM = "VesselHDM";
        public const string Maintainer = "Maintainer";
        public const string VesselMOC = "VesselMOC";
        public const string PMSLibrary = "PMSLibrary";
        public const string VesselEnvMan = "VesselEnvMan";
        public const string Drydock = "Drydock";
        public const string VesselPMS = "VesselPMS";
        public const string OfficeMOC = "OfficeMOC";

        /// <summary>
        /// Each value equals the bare name plus "ServiceEndpoint", the form GetEndPoint returns
        /// when UseJWTToken is on. Only some services have one.
        /// </summary>
        public const string AccountingJWT = "AccountsServiceEndpoint";
        public const string PurchasingJWT = "PurchasingServiceEndpoint";
        public const string CrewingJWT = "CrewingServiceEndpoint";
        public const string VesselDashboardJWT = "VesselDashboardServiceEndpoint";
        public const string DocumentJWT = "DocumentServiceEndpoint";
        public const string VesselJSAJWT = "VesselJSAServiceEndpoint";
        public const string VesselDrillAndCampaignJWT = "VesselDrillAndCampaignServiceEndpoint";
        public const string VesselEUMRVJWT = "VesselEUMRVServiceEndpoint";
        public const string VesselHazoccJWT = "VesselHazoccServiceEndpoint";
        public const string VesselOnboardCrewJWT = "VesselOnboardCrewServiceEndpoint";
        public const string VesselHDMJWT = "VesselHDMServiceEndpoint";
        public const string MaintainerJWT = "MaintainerServiceEndpoint";
        public const string VesselMOCJWT = "VesselMOCServiceEndpoint";
        public const string VesselEnvManJWT = "VesselEnvManServiceEndpoint";
        public const string DrydockJWT = "DrydockServiceEndpoint";
        public const string VesselPMSJWT = "VesselPMSServiceEndpoint";
        public const string OfficeMOCJWT = "OfficeMOCServiceEndpoint";
        
        /// <summary>
        /// Security uses the prefixed form, while the remaining values follow neither pattern
        /// above.
        /// </summary>
        public const string Security = "DataServices.Security";
        public const string StsUrlUsername = "StsUrlUsername";
        public const string StsUrlAADOmni = "StsUrlAADOmni";
        public const string StsUrlTime = "StsUrlTime";
        public const string StsUrlWin = "StsUrlWin";
        public const string SignalRCore = "SignalRCore";

        /// <summary>
        /// Read once, when the class is first used, so later changes to the setting are not seen. A
        /// missing setting becomes false through Convert.ToBoolean, which selects the prefixed
        /// names.
        /// </summary>
        private static bool UseJWTToken = System.Convert.ToBoolean(GetAppSetting("UseJWTToken"));

        public static string GetEndPointByName(string name)
        {
            // Callers pass the bare name. For example, "Accounts" matches the endpoint named
            // "DataServices.Accounts", while passing an STS constant would double the prefix.
            name = "DataServices." + name;


            ClientSection cs = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            string url = "";

            // The loop never breaks, so when names are duplicated the last match's address wins.
            // With no match, the empty string is returned.
            for (int i = 0; i < cs.Endpoints.Count; i++)
            {
                if (cs.Endpoints[i].Name == name)
                {
                    url = cs.Endpoints[i].Address.ToString();
                }
            }

            return url;
        }

        public static string GetAppSetting(string name)
        {
            // Returns null when the key is absent.
            return ConfigurationManager.AppSettings.Get(name);
        }

        public static string GetDecryptedAppSetting(string name)
        {
            // Reads the stored setting text and returns whatever
            // SecurityDecryptor.DecryptSecurityKey produces from it.
            return SecurityDecryptor.DecryptSecurityKey(ConfigurationManager.AppSettings.Get(name));
        }

        public static string GetEndPoint(string name)
        {
            // With the flag on, "Accounts" becomes "AccountsServiceEndpoint". With it off, it
            // becomes "DataServices.Accounts".
            if (EndPoints.UseJWTToken)
            {
                return name + "ServiceEndpoint";
            }
            else
            {
                return "DataServices." + name;
            }
        }

    }
}
