/*
 * Represents one row of server update header details: app and vessel ids, application name and
 * icon, version strings, file name, count, size and checksum, install paths, release data, and
 * five nullable state flags. Every value is stored as assigned. The class does not compare
 * versions, check a checksum or track transitions between flags.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable]
    public class ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultRow
    {
        private string _appId;
        /// <summary>
        /// Icon held as one string, with its content not inspected here.
        /// </summary>
        private string _applicationIcon;
        private string _applicationName;
        /// <summary>
        /// Checksum kept as text only. No file is read or hashed in this class, so comparing it is
        /// left to the caller.
        /// </summary>
        private string _checksumValue;
        /// <summary>
        /// Free text, not tied to the boolean state flags below.
        /// </summary>
        private string _currentStatus;
        /// <summary>
        /// CurrentVersionNo, VersionNumber, RequiredVersionNumber and RequiredShipsureVersionNumber
        /// are strings, so they compare as text: ordinal comparison puts 10.0 before 9.0, and a
        /// numeric check needs parsing, for example with System.Version, first.
        /// </summary>
        private string _currentVersionNo;
        private string _displayFriendlyName;
        private string _executableFileName;
        /// <summary>
        /// FileCount is not derived from FileName, so a single FileName may sit beside any count.
        /// </summary>
        private Nullable<int> _fileCount;
        private string _fileName;
        /// <summary>
        /// Decimal size stored as supplied; no unit conversion happens here.
        /// </summary>
        private Nullable<System.Decimal> _fileSizeInKb;
        private string _installationLogsPath;
        /// <summary>
        /// IsCheckVersionForDownload, IsDownloaded, IsInstalled, IsManualVesInstallRequired and
        /// IsPatchInstallable are independent three-state flags. IsInstalled true with IsDownloaded
        /// false is accepted, since nothing orders the states.
        /// </summary>
        private Nullable<System.Boolean> _isCheckVersionForDownload;
        private Nullable<System.Boolean> _isDownloaded;
        private Nullable<System.Boolean> _isInstalled;
        private Nullable<System.Boolean> _isManualVesInstallRequired;
        private Nullable<System.Boolean> _isPatchInstallable;
        /// <summary>
        /// Nullable release date, with its DateTime Kind kept as set.
        /// </summary>
        private Nullable<DateTime> _releasedOn;
        private string _releaseNotes;
        private string _requiredShipsureVersionNumber;
        private string _requiredVersionNumber;
        private string _vaurId;
        private string _versionNumber;
        private string _vesId;
        /// <summary>
        /// VsuId, VaurId, AppId and VesId are separate string ids with no format check.
        /// </summary>
        private string _vsuId;

        public ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultRow()
        { }

        public string AppId
        {
            get { return _appId; }
            set { _appId = value; }
        }
        public string ApplicationIcon
        {
            get { return _applicationIcon; }
            set { _applicationIcon = value; }
        }
        public string ApplicationName
        {
            get { return _applicationName; }
            set { _applicationName = value; }
        }
        public string ChecksumValue
        {
            get { return _checksumValue; }
            set { _checksumValue = value; }
        }
        public string CurrentStatus
        {
            get { return _currentStatus; }
            set { _currentStatus = value; }
        }
        public string CurrentVersionNo
        {
            get { return _currentVersionNo; }
            set { _currentVersionNo = value; }
        }
        public string DisplayFriendlyName
        {
            get { return _displayFriendlyName; }
            set { _displayFriendlyName = value; }
        }
        public string ExecutableFileName
        {
            get { return _executableFileName; }
            set { _executableFileName = value; }
        }
        public Nullable<int> FileCount
        {
            get { return _fileCount; }
            set { _fileCount = value; }
        }
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        public Nullable<System.Decimal> FileSizeInKb
        {
            get { return _fileSizeInKb; }
            set { _fileSizeInKb = value; }
        }
        public string InstallationLogsPath
        {
            get { return _installationLogsPath; }
            set { _installationLogsPath = value; }
        }
        public Nullable<System.Boolean> IsCheckVersionForDownload
        {
            get { return _isCheckVersionForDownload; }
            set { _isCheckVersionForDownload = value; }
        }
        public Nullable<System.Boolean> IsDownloaded
        {
            get { return _isDownloaded; }
            set { _isDownloaded = value; }
        }
        public Nullable<System.Boolean> IsInstalled
        {
            get { return _isInstalled; }
            set { _isInstalled = value; }
        }
        public Nullable<System.Boolean> IsManualVesInstallRequired
        {
            get { return _isManualVesInstallRequired; }
            set { _isManualVesInstallRequired = value; }
        }
        public Nullable<System.Boolean> IsPatchInstallable
        {
            get { return _isPatchInstallable; }
            set { _isPatchInstallable = value; }
        }
        public Nullable<DateTime> ReleasedOn
        {
            get { return _releasedOn; }
            set { _releasedOn = value; }
        }
        public string ReleaseNotes
        {
            get { return _releaseNotes; }
            set { _releaseNotes = value; }
        }
        public string RequiredShipsureVersionNumber
        {
            get { return _requiredShipsureVersionNumber; }
            set { _requiredShipsureVersionNumber = value; }
        }
        public string RequiredVersionNumber
        {
            get { return _requiredVersionNumber; }
            set { _requiredVersionNumber = value; }
        }
        public string VaurId
        {
            get { return _vaurId; }
            set { _vaurId = value; }
        }
        public string VersionNumber
        {
            get { return _versionNumber; }
            set { _versionNumber = value; }
        }
        public string VesId
        {
            get { return _vesId; }
            set { _vesId = value; }
        }
        public string VsuId
        {
            get { return _vsuId; }
            set { _vsuId = value; }
        }
    }
}
