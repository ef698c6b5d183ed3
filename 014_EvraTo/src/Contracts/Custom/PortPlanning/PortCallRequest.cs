namespace EvraTo.Contracts.Custom.PortPlanning
{
    using System.Collections.Generic;
    using DataServices.Shared.Enumerations.Vessel;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    /// <summary>
    /// Model to fetch Port call details.
    /// </summary>
    public class PortCallRequest
    {
        /// <summary>
        /// Port Call Sequence ID
        /// </summary>
        public string PosId { get; set; }

        /// <summary>
        /// Optional paramter for getting a specific certificate detail
        /// </summary>
        public List<string> CertificateIds { get; set; }

        /// <summary>
        /// Module to postpone the events of the port call.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PortPlanningPosponeModules? Module { get; set; }

        /// <summary>
        /// Id of the vessel
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Ids of the alert mailer
        /// </summary>
        public List<string> SelectedIds { get; set; }
    }
}
