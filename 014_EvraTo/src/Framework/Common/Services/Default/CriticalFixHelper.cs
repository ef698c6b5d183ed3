/*
 * Checks a server-side metadata XML for a critical fix for the current version and, when its key
 * changes, installs a new updater into the AppUpdater folder. The constructor sets up a temp
 * download folder per environment and version, plus the path of a local metadata copy.
 * IsCriticalFixAvailable calls DownloadMetaData to fill the "new" key and file fields, then reads
 * the local copy into the "old" fields. Both sets are filled by ref through
 * ReadXMLMetadataAndUpdateVersionNumber. It reports a fix when the keys differ and a main update
 * file is named. In the same call it downloads, unzips and copies the updater with a backup, and
 * copies the server metadata over the local copy only when no fix is reported.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Services.Default
{
    public class CriticalFixHelper : BaseViewModel
    {
        #region Variables

        private string _environment;
        /// <summary>
        /// Key values read from the local and server metadata. Their difference decides whether a
        /// fix or an updater is pending.
        /// </summary>
        private string _oldSecretKey;
        private string _newSecretKey;
        /// <summary>
        /// File names read from the server metadata. The Old pair is filled only from the local
        /// metadata.
        /// </summary>
        private string _newShipsureFile;
        private string _newUpdaterFile;
        private string _OldShipsureFile;
        private string _OldUpdaterFile;
        private IOfficeUpdaterServiceCoreAPI officeUpdaterServiceCoreAPI;
        #endregion

        #region [ Properties ]
        private string _currentVersion { get; set; }
        private string _metadataXmlFileName { get; set; }
        private string _downloadLocalFolder { get; set; }
        private string _localMetaDataPath { get; set; }
        private string _downloadXMLPath { get; set; }
        private string _parentApplicationPath { get; set; }
        #endregion
        #region "Constructor"

        public CriticalFixHelper(string currentVersion)
        {
            _environment = System.Configuration.ConfigurationManager.AppSettings["Environment"];
            // Temp folder per environment. The version subfolder is added below.
            string downloadMainFolderName = Path.Combine(Path.GetTempPath(), "Shipsure", "CriticalFix", _environment);
            _parentApplicationPath = Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).FullName;
            _currentVersion = currentVersion;
            _metadataXmlFileName = System.Configuration.ConfigurationManager.AppSettings["CriticalFixMetaDataFileName"];
            // A missing setting becomes an empty string so the Path.Combine calls below never
            // receive null.
            if (string.IsNullOrWhiteSpace(_metadataXmlFileName))
            {
                _metadataXmlFileName = "";
            }
            _downloadLocalFolder = Path.Combine(downloadMainFolderName, _currentVersion);
            _localMetaDataPath = Path.Combine(_parentApplicationPath, _metadataXmlFileName);
            // Both keys start empty so comparisons are valid before any metadata has been read.
            _oldSecretKey = string.Empty;
            _newSecretKey = string.Empty;
            // The temp folder must exist before DownloadFiles writes into it.
            CheckFolderStructure();
            officeUpdaterServiceCoreAPI = new OfficeUpdaterServiceCoreAPI();
        }

        public async Task<bool> IsCriticalFixAvailable()
        {
            bool isFixAvailable = false;
            // Under a debugger nothing is downloaded or installed, and the result is false.
            if (!System.Diagnostics.Debugger.IsAttached)
            {
                // Must run first: it fills _newSecretKey, _newUpdaterFile and _newShipsureFile
                // used below.
                await DownloadMetaData();
                // Passing false means the local read never sets _OldUpdaterFile, only the key and
                // the main file name.
                ReadXMLMetadataAndUpdateVersionNumber(_localMetaDataPath, false, ref _oldSecretKey, ref _OldUpdaterFile, ref _OldShipsureFile);

                // With a local key of A, a server key of B and a named update file, the result is
                // true. With a server key of A it is false, and with an empty server key it stays
                // false.
                if (!string.IsNullOrEmpty(_newSecretKey))
                    isFixAvailable = (string.IsNullOrEmpty(_oldSecretKey) || !_newSecretKey.Equals(_oldSecretKey)) && !string.IsNullOrWhiteSpace(_newShipsureFile);

                // calling office updater file 
                if (!string.IsNullOrWhiteSpace(_newUpdaterFile))
                {
                    // DownloadUpdaterFiles checks again that the key changed, so a named updater
                    // alone installs nothing.
                    await DownloadUpdaterFiles();
                }

                // coping metadata xml after downloading and calling updater

                if (!isFixAvailable && !string.IsNullOrWhiteSpace(_newUpdaterFile))
                {
                    try
                    {
                        // Maps the temp path to the local path by swapping the folder prefix. Copy
                        // errors are ignored.
                        File.Copy(_downloadXMLPath, _downloadXMLPath.Replace(_downloadLocalFolder, _parentApplicationPath), true);
                    }
                    catch (Exception)
                    {
                    }
                }                
            }
            return isFixAvailable;
        }        

        #endregion

        #region Updater calling

        private async Task DownloadUpdaterFiles()
        {
            // The same key-change test as in IsCriticalFixAvailable.
            if (!string.IsNullOrEmpty(_newSecretKey) && (string.IsNullOrEmpty(_oldSecretKey) || !_newSecretKey.Equals(_oldSecretKey)))
            {
                // calling office updater file 
                if (!string.IsNullOrWhiteSpace(_newUpdaterFile))
                {
                    // The zip goes to Zip\UpdaterFile and is unpacked into Unzip\UpdaterFile, both
                    // under the version's temp folder.
                    string zipFolder = Path.Combine(_downloadLocalFolder, "Zip", "UpdaterFile");
                    string zipPath = Path.Combine(zipFolder, _newUpdaterFile);

                    string unZipPath = Path.Combine(_downloadLocalFolder, "Unzip", "UpdaterFile");
                    if (!Directory.Exists(unZipPath))
                    {
                        Directory.CreateDirectory(unZipPath);
                    }
                    if (!Directory.Exists(zipFolder))
                    {
                        Directory.CreateDirectory(zipFolder);
                    }
                    // DownloadFiles writes only when the server reports the file exists and
                    // swallows its own errors, so the zip may be missing when it is decompressed.
                    await DownloadFiles(_newUpdaterFile, zipPath);
                    // An empty or blank error string means the unzip succeeded.
                    string decompressError = new FileCompressionHelper().Decompress(zipPath, unZipPath);
                    if (string.IsNullOrWhiteSpace(decompressError))
                    {
                        // UpdateOfficeUpdater contains no await, so this call finishes before the
                        // cleanup below deletes the unzipped files.
                        UpdateOfficeUpdater(unZipPath);
                    }
                    try
                    {                        
                        if (Directory.Exists(zipFolder))
                        {
                            Directory.Delete(zipFolder, true);
                        }
                        if (Directory.Exists(zipPath))
                        {
                            Directory.Delete(zipPath, true);
                        }                        
                        // Temp folders are removed whatever the install outcome. Cleanup errors
                        // are ignored.
                        if (Directory.Exists(unZipPath))
                        {
                            Directory.Delete(unZipPath, true);
                        }
                    }
                    catch (Exception) { }
                }
            }
        }

        private async void UpdateOfficeUpdater(string downloadedFilesPath)
        {
            // The backup lives inside the AppUpdater folder itself.
            string updaterAppPathBackup = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppUpdater", "Backup");
            string updaterAppPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppUpdater");

            List<string> files = new List<string>();
            if (Directory.Exists(downloadedFilesPath))
            {
                try
                {
                    // Lists every file recursively. A listing error leaves the list empty, and
                    // nothing is installed.
                    files = Directory.GetFiles(downloadedFilesPath, "*.*", System.IO.SearchOption.AllDirectories).ToList();
                }
                catch (Exception ex)
                {
                }
            }
            if (files != null && files.Any())
            {
                if (Directory.Exists(updaterAppPathBackup))
                {
                    try
                    {
                        // The old backup is removed so the backup holds only this run's copy.
                        Directory.Delete(updaterAppPathBackup, true);
                    }
                    catch (Exception ex) { }
                }
                try
                {
                    Directory.CreateDirectory(updaterAppPathBackup);
                }
                catch (Exception ex)
                {
                }

                // Taking old application backup
                bool resultBackup = true;
                if (Directory.Exists(updaterAppPath))
                {
                    // Only top-level files are checked. With none, no backup is taken and
                    // resultBackup stays true.
                    if (Directory.GetFiles(updaterAppPath).Any())
                        resultBackup = CopyApplication(updaterAppPath, updaterAppPathBackup, true);
                }
                // The new files are installed only when the backup step succeeded or was not
                // needed.
                if (resultBackup)
                {
                    // copy new updated to application folder
                    bool result = CopyApplication(downloadedFilesPath, updaterAppPath, false);
                    // On a failed copy, the backup is copied back over the updater folder. The
                    // result of that restore is not checked.
                    if (!result)
                    {
                        bool resultRestore = CopyApplication(updaterAppPathBackup, updaterAppPath, false);
                    }
                }
            }
        }

        /// <summary>
        /// Copies files from all subfolders into the flat destination by file name, so two files
        /// with the same name in different subfolders overwrite each other and the last one wins.
        /// </summary>
        private bool CopyApplication(string sourceLocation, string destinationLocation, bool isBackup)
        {
            bool isCopySuccess = false;
            bool hasCopyFailure = false;
            string latestVersionFolder = DataServices.EndPoints.GetAppSetting("UpdaterLatestVersionFolderName").ToString();
            if (Directory.Exists(sourceLocation))
            {
                List<string> files = Directory.GetFiles(sourceLocation, "*.*", System.IO.SearchOption.AllDirectories).ToList();
                System.Collections.ObjectModel.ObservableCollection<string> sortedPath = new System.Collections.ObjectModel.ObservableCollection<string>();
                List<string> executables = new List<string>();
                if (isBackup)
                {
                    // For a backup, paths containing the latest-version folder name are skipped,
                    // compared case-insensitively.
                    foreach (string path in files.Where(x => !x.ToLower().Contains(latestVersionFolder.ToLower())))
                    {
                        if (path.ToLower().EndsWith(".exe"))
                        {
                            executables.Add(path);
                        }
                        else
                        {
                            sortedPath.Add(path);
                        }
                    }
                }
                else
                {
                    foreach (string path in files)
                    {
                        if (path.ToLower().EndsWith(".exe"))
                        {
                            executables.Add(path);
                        }
                        else
                        {
                            sortedPath.Add(path);
                        }
                    }
                }
                // Executables are appended after all other files, so .exe files are copied last.
                if (executables.Any())
                {
                    foreach (string executable in executables)
                    {
                        sortedPath.Add(executable);
                    }
                }
                // Skips any path containing "logs" anywhere, in a folder or file name,
                // case-insensitively.
                foreach (string filePath in sortedPath.Where(x => !x.ToLower().Contains("logs")))
                {
                    try
                    {
                        string destinationPath = System.IO.Path.Combine(destinationLocation, System.IO.Path.GetFileName(filePath));
                        System.IO.File.Copy(filePath, destinationPath, true);
                        // A later success does not undo an earlier failure, because hasCopyFailure
                        // stays set.
                        isCopySuccess = true;
                    }
                    catch (Exception ex)
                    {
                        isCopySuccess = false;
                        hasCopyFailure = true;
                    }
                }
            }
            // True only when at least one file was copied and none failed. An empty or missing
            // source returns false.
            return isCopySuccess && !hasCopyFailure;
        }
        #endregion
        #region Private Methods
        private void CheckFolderStructure()
        {
            //create download folder at temp location path.
            if (!Directory.Exists(_downloadLocalFolder))
            {
                Directory.CreateDirectory(_downloadLocalFolder);
            }
        }

        /// <summary>
        /// Fills the "new" fields, so it must run before they are compared.
        /// </summary>
        public async Task DownloadMetaData()
        {
            // Stored so IsCriticalFixAvailable can later copy this file to the local metadata
            // path.
            _downloadXMLPath = Path.Combine(_downloadLocalFolder, _metadataXmlFileName);
            await DownloadFiles(_metadataXmlFileName, _downloadXMLPath);
            // Passing true lets the UpdaterFile element be read from the server copy.
            ReadXMLMetadataAndUpdateVersionNumber(_downloadXMLPath, true, ref _newSecretKey, ref _newUpdaterFile, ref _newShipsureFile);
        }

        /// <summary>
        /// Parse metadata xml and read the secret key and update file names
        /// </summary>
        /// <param name="xmlPath"></param>
        /// <param name="fetchingForServer"></param>
        private void ReadXMLMetadataAndUpdateVersionNumber(string xmlPath, bool fetchingForServer, ref string secretKey, ref string UpdaterFile, ref string ShipsureFile)
        {
            if (File.Exists(xmlPath))
            {
                using (var reader = XmlReader.Create(xmlPath))
                {
                    while (reader.Read())
                    {
                        if (reader.IsStartElement())
                        {
                            // ReadString returns the element's text. If an element repeats, the
                            // last value wins.
                            switch (reader.Name.ToString())
                            {
                                case "SecretKey":
                                    secretKey = reader.ReadString();
                                    break;
                                case "UpdaterFile":
                                    if (fetchingForServer)
                                    {
                                        UpdaterFile = reader.ReadString();
                                    }
                                    break;
                                case "ShipsureUpdateFile":
                                    ShipsureFile = reader.ReadString();
                                    break;
                            }
                        }
                    }
                }
            }
            else
            {
                // A missing file clears only the key. For a missing local copy the old key is
                // empty, so any non-empty server key counts as new, and the file-name fields keep
                // their earlier values.
                secretKey = string.Empty;
            }
        }

        private async Task DownloadFiles(string fileName, string downloadPath)
        {
            var token = GetCurrentCancellationToken();
            try
            {
                // The data service is resolved through the service locator on every call.
                IDataService dataService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IDataService>();
                var OfficeUpdaterCoreAPI = dataService.OfficeUpdaterCoreAPI;
                CriticalFixDetails result = await OfficeUpdaterCoreAPI.CriticalFix(_currentVersion, fileName, token);
                // When the server reports no file, nothing is written and any file already at
                // downloadPath stays.
                if (result.IsFileExists)
                {
                    File.WriteAllBytes(downloadPath, result.FileStream);
                }
            }
            catch (System.Net.WebException wbE)
            {
                // A 404 is logged only for files other than the metadata XML, so missing metadata
                // passes silently.
                if (wbE != null && wbE.Response != null && ((System.Net.HttpWebResponse)wbE.Response).StatusCode == System.Net.HttpStatusCode.NotFound)
                {
                    if (!fileName.Equals(_metadataXmlFileName))
                    {
                        ILoggerService loggerService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<ILoggerService>();
                        loggerService.ErrorWithoutAlert(wbE.Message, wbE);
                    }
                }
            }
            catch (Exception ex) {
                // Any other error is logged and not rethrown, so callers cannot tell whether the
                // download succeeded.
                ILoggerService loggerService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<ILoggerService>();
                loggerService.ErrorWithoutAlert(ex.Message, ex);
            }
        }
        #endregion
    }
}
