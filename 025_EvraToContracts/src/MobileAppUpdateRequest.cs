/*
 * Update-check request giving the client's OS, app id and current version, all as plain strings.
 */
namespace EvraTo.Contracts
{
    public class MobileAppUpdateRequest
    {
        public string TargetedOs { get; set; }

        public string AppId { get; set; }

        public string CurrentClientVersion { get; set; }
    }
}
