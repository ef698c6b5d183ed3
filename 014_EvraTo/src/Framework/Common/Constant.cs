using System;
using System.IO;

namespace EvraTo.Framework.Common
{
    /// <summary>
    /// Folders, files and formats the framework and the shell share.
    /// </summary>
    public static class Constant
    {
        #region Application folders
        /// <summary>
        /// The folder the application runs from, without a trailing separator.
        /// </summary>
        public static readonly string ParentApplicationPath = Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).FullName;

        /// <summary>
        /// The vessel client updater, in the "Updater" folder beside the application.
        /// </summary>
        public static readonly string UpdaterPath = Path.Combine(ParentApplicationPath, "Updater", "EvraTo.Framework.ShipsureUpdater.exe");

        /// <summary>
        /// The office updater, in the "AppUpdater" folder beside the application.
        /// </summary>
        public static readonly string OfficeUpdaterPath = Path.Combine(ParentApplicationPath, "AppUpdater", "EvraTo.Framework.OfficeUpdater.exe");
        #endregion

        /// <summary>
        /// The vessel core API's address, the "VesselServiceCoreAPI" app setting.
        /// </summary>
        public static string VesselServiceCoreAPIBaseUrl => System.Configuration.ConfigurationManager.AppSettings["VesselServiceCoreAPI"];

        #region Updater download folders
        /// <summary>
        /// Holds the downloaded updater packages and their extracted files.
        /// </summary>
        public static readonly string MasterUpdatesPath = Path.Combine(Path.GetTempPath(), "Shipsure", "Updates");

        /// <summary>
        /// The downloaded package files, one folder per version; emptied before each download.
        /// </summary>
        public static readonly string SourceDownloadUpdatePath = Path.Combine(MasterUpdatesPath, "Source");

        /// <summary>
        /// The extracted package files, one folder per version; emptied before each download.
        /// </summary>
        public static readonly string TempPath = Path.Combine(MasterUpdatesPath, "Temp");
        #endregion

        #region Browser
        /// <summary>
        /// The WebView2 cache used when WebView2Helper.UseTempFolder is set.
        /// </summary>
        public static readonly string WebView2CachePath = Path.Combine(Path.GetTempPath(), "WebView2", "Cache");
        #endregion

        #region Formats
        /// <summary>
        /// The date and time that ends a generated file or task name, e.g. "13122026-0915AM".
        /// </summary>
        public const string FileNameEndDateFormat = "ddMMyyyy-hhmmtt";

        /// <summary>
        /// The date format the application shows dates in, e.g. "13 Dec 2026" (as the resource
        /// and accounts constants give it).
        /// </summary>
        public const string ApplicationDateFormat = "dd MMM yyyy";

        /// <summary>
        /// The defect form used when the global setting names none.
        /// </summary>
        public const string Tec01 = "Technical Defect";

        /// <summary>
        /// The header of the dialog that unlinks a defect.
        /// </summary>
        public const string UnlinkDefect = "Unlink Defect";

        /// <summary>
        /// The JPEG quality an image is saved with when it is compressed before upload.
        /// </summary>
        public const int JPEGCompressQualityPercentage = 75;
        #endregion
    }
}
