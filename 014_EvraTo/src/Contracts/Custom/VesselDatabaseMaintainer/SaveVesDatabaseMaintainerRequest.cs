/*
 * Request to save a vessel database maintainer record. It gives the vessel, the SsVersion, the
 * linked server and the database type, each both as an id and as a display name, plus the current
 * creation step, status and any exception raised.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.VesselDatabaseMaintainer
{
    public class SaveVesDatabaseMaintainerRequest
    {
        public string  VddId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string SsVersionId { get; set; }
        public string SsVersion { get; set; }
        public string LinkedServerId { get; set; }
        public string LinkedServer { get; set; }
        public string DatabaseTypeId { get; set; }
        public string DatabaseType { get; set; }

        public List<string> PmsReferenceVessels { get; set; }
        public string Status { get; set; }

        /// <summary>
        /// StringEnumConverter makes JSON carry Step as the enum member name rather than its
        /// number, and a null Step is written as null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public VESDbCreationSteps? Step { get; set; }

        public string DatabaseName { get; set; }
        public string DatabaseBackupPath { get; set; }
        public bool ExceptionOccured { get; set; }
        public string ExceptionMessage { get; set; }
        /// <summary>
        /// Nested requests of the same type, so one save can describe reference vessels
        /// recursively, and each entry may hold more of its own.
        /// </summary>
        public List<SaveVesDatabaseMaintainerRequest> ReferenceVessels { get; set; }
        public string ReferenceVesIdForLog { get; set; }
    }
}
