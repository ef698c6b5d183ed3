/*
 * Request shape pairing a record identifier with a maintainer type identifier, both plain strings.
 */
namespace EvraTo.Contracts.Custom.ModelMaintainer
{
    public class GetMaitainerAuditLogsRequest
    {
        public string RecordIdentifier { get; set; }
        public string MaintainerTypeId { get; set; }
    }
}
