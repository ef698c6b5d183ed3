/*
 * Update-check result: whether a newer version exists, its version string and download location,
 * and whether the current version is incompatible.
 */
namespace EvraTo.Contracts
{
    public class MobileAppUpdateResponse
    {
        public bool IsAppUpdateAvailable { get; set; }

        public string AvailableUpdateVersion { get; set; }

        public bool IsCurrentAppVersionInCompatible { get; set; }

        public string DownloadUrl { get; set; }
    }
}
