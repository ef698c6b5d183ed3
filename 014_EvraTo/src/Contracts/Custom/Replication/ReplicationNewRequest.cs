/*
 * Creates a new export or import request for a site, with a request type sent by enum name, the
 * creator, and packages to regenerate.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Replication;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationNewRequest
    {
        public int? SiteId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public ExportImportRequestType? RequestTypeId { get; set; }

        public string CreatedBy { get; set; }

        public List<RegenerateRequestPackagesInfo> RegeneratePackagesInfo { get; set; }

    }
}
