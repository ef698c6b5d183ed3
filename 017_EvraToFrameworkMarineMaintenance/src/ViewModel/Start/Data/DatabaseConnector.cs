/*
 * Opens SQL Server connections and loads SQL script files from a list of name/value configuration
 * entries, each looked up by ConfigurationName. A connector holds a database name and that list,
 * given to a constructor or set through OpenConnection(string). OpenConnection checks both, builds
 * a connection string from the server, user name and password entries, and opens a new
 * SqlConnection that Connection exposes. CloseConnection closes it only while it is open, and
 * Cleanup drops the reference. Script loading reads a file from the configured script location and
 * splits it into batches on GO lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using EvraTo.Framework.Common.Model.PMSBuilder;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class DatabaseConnector
    {
        #region Fields
        /// <summary>
        /// Replaced on each OpenConnection call; OpenConnection does not close the previous
        /// connection.
        /// </summary>
        SqlConnection _connection;
        string _databaseName;
        List<VesselDatabaseConfigurationResponse> _databaseConfiguration;
        #endregion

        public SqlConnection Connection
        {
            get { return _connection; }
            private set { _connection = value; }
        }

        public DatabaseConnector(List<VesselDatabaseConfigurationResponse> databaseConfiguration,string databaseName)
        {
            _databaseName = databaseName;
            _databaseConfiguration = databaseConfiguration;
        }

        public DatabaseConnector(List<VesselDatabaseConfigurationResponse> databaseConfiguration)
        {
            _databaseConfiguration = databaseConfiguration;
        }

        /// <summary>
        /// When useDummyConfiguration is false the configuration stays null, so OpenConnection and
        /// every configuration lookup throw ArgumentNullException.
        /// </summary>
        public DatabaseConnector(bool useDummyConfiguration, string databaseName)
        {
            _databaseName = databaseName;
            if (useDummyConfiguration)
            {
                _databaseConfiguration = GetDummyConfigurations();
            }
        }

        #region Dummy_Configurations -- Temporary Solutions
        /// <summary>
        /// Returns eight fixed entries. This class reads only the server, user name, password and
        /// script location entries.
        /// </summary>
        private List<VesselDatabaseConfigurationResponse> GetDummyConfigurations()
        {
            List<VesselDatabaseConfigurationResponse> databaseConfigurations=new List<VesselDatabaseConfigurationResponse>();
            
            
            databaseConfigurations?.Add(new VesselDatabaseConfigurationResponse {ConfigurationId="SYST00000001",ConfigurationName="ShipsureBlankTemplatePath",ConfigurationValue= @"\\192.168.200.174\PPMBuilderTesting\{0}\Shipsure.bak" });
            databaseConfigurations?.Add(new VesselDatabaseConfigurationResponse {ConfigurationId="SYST00000002",ConfigurationName="VesselDBBackupPath",ConfigurationValue=@"\\192.168.200.174\PPMBuilderTesting\Backup\{0}\" });
            databaseConfigurations?.Add(new VesselDatabaseConfigurationResponse { ConfigurationId = "SYST00000003", ConfigurationName = "VesselDBFilePath", ConfigurationValue = @"\\192.168.200.174\PPMBuilderTesting\DataFile\" });
            databaseConfigurations?.Add(new VesselDatabaseConfigurationResponse {ConfigurationId="SYST00000004",ConfigurationName="DBServerName",ConfigurationValue= @"192.168.200.174\SQL2014EXPRESS" });
            databaseConfigurations?.Add(new VesselDatabaseConfigurationResponse { ConfigurationId = "SYST00000005", ConfigurationName = "DBServerUsername", ConfigurationValue = @"sa" });
            databaseConfigurations?.Add(new VesselDatabaseConfigurationResponse { ConfigurationId = "SYST00000006", ConfigurationName = "DBServerPassword", ConfigurationValue = @"<db-password>" });
            databaseConfigurations?.Add(new VesselDatabaseConfigurationResponse { ConfigurationId = "SYST00000007", ConfigurationName = "ConnectionTimeOut", ConfigurationValue = @"14400" });
            databaseConfigurations?.Add(new VesselDatabaseConfigurationResponse {ConfigurationId="SYST00000008",ConfigurationName="ScriptFileLocation",ConfigurationValue= @"\\192.168.200.174\PPMBuilderTesting\ScriptForMerge" });
            return databaseConfigurations;
        }
        #endregion

        /// <summary>
        /// Names are compared with case-sensitive string equality. A null list or a missing name
        /// throws ArgumentNullException with the name as the parameter. With duplicate names, the
        /// first entry wins.
        /// </summary>
        private string GetDBConfiguration(string source)
        {
            if(_databaseConfiguration==null || !_databaseConfiguration.Any(c=>c.ConfigurationName==source))
            {
                ThrowArgumentExecption(source, source + " is not present in Database Configuration.");
            }
            return _databaseConfiguration.FirstOrDefault(c => c.ConfigurationName == source).ConfigurationValue;
        }


        #region Core Methods

        /// <summary>
        /// Stores the name before opening, so later parameterless OpenConnection calls reuse it.
        /// </summary>
        public void OpenConnection(string databaseName)
        {
            _databaseName = databaseName;
            OpenConnection();
        }

        public void OpenConnection()
        {
            ValidateConnectionParameters();
            // Each call builds a new SqlConnection, which starts Closed, so Open runs and any
            // failure to reach the server is raised from it.
            _connection = new SqlConnection(GetConnectionString());
            if (_connection != null && _connection.State == ConnectionState.Closed)
            {
                _connection.Open();
            }
        }

        private void ValidateConnectionParameters()
        {
           
            if(string.IsNullOrWhiteSpace(_databaseName))
            {
                ThrowArgumentExecption("DatabaseName", "Database name cannot be null.");
            }

            if(_databaseConfiguration == null || !_databaseConfiguration.Any())
            {
                ThrowArgumentExecption("DatabaseConfiguration", "Database Configuration cannot be null or empty.");
            }

        }

        /// <summary>
        /// Throws ArgumentNullException in every case, including the empty-configuration check.
        /// </summary>
        private void ThrowArgumentExecption(string paramName,string message)
        {
            
            throw new ArgumentNullException(paramName, message);
        }

        /// <summary>
        /// GetDBConfiguration throws when an entry is absent. The ?? fallbacks therefore apply only
        /// to entries that exist with a null value. The connect timeout is fixed at 60 seconds
        /// here.
        /// </summary>
        private string GetConnectionString()
        {
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = GetDBConfiguration("DBServerName") ?? string.Empty,
                InitialCatalog = _databaseName ?? string.Empty,
                UserID = GetDBConfiguration("DBServerUsername") ?? string.Empty,
                Password = GetDBConfiguration("DBServerPassword") ?? string.Empty,
                ConnectTimeout = 60
            };
            return builder.ConnectionString;
        }

        /// <summary>
        /// Only an Open connection is closed. The object stays in _connection, so Connection still
        /// returns it.
        /// </summary>
        public void CloseConnection()
        {
            if (_connection != null && _connection.State==ConnectionState.Open)
            {
                _connection.Close();
            }

        }

        public IEnumerable<string> GetCommandStringFromLocation(string fileName)
        {
            string location = GetLocation();
            return GetCommandStringFromLocation(location, fileName);
        }

        /// <summary>
        /// The ScriptFileLocation entry must exist or the lookup throws. If its value is blank, the
        /// app settings key of the same name is used.
        /// </summary>
        private string GetLocation()
        {
            string location = GetDBConfiguration("ScriptFileLocation");
            return (!string.IsNullOrWhiteSpace(location) ? location : System.Configuration.ConfigurationManager.AppSettings["ScriptFileLocation"]);
        }

        /// <summary>
        /// The path is location, a backslash and fileName; "C:\Scripts" with "merge.sql" gives
        /// "C:\Scripts\merge.sql". Errors from File.ReadAllText, such as a missing file, propagate
        /// to the caller.
        /// </summary>
        public IEnumerable<string> GetCommandStringFromLocation(string location, string fileName)
        {
            location = location + "\\" + fileName;

            if (string.IsNullOrWhiteSpace(location))
            {
                return null;
            }
            
            string script = "";
            
            script = System.IO.File.ReadAllText(location);

            // Multiline lets ^ and $ match at each line, so GO splits only when it stands alone on
            // its line, in any case and with optional surrounding whitespace. For example,
            // "A\nGO\nB" yields "A " and " B". A trailing GO leaves a final blank piece in the
            // array.
            return System.Text.RegularExpressions.Regex.Split(script, "^\\s*GO\\s*$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase)
                .Select(ReplaceLineBreaks)
                .ToArray();

        }

        /// <summary>
        /// Each CR, LF and tab becomes one space, so a CRLF pair becomes two spaces and each batch
        /// becomes a single line of text.
        /// </summary>
        private static string ReplaceLineBreaks(string script)
        {
            script = System.Text.RegularExpressions.Regex.Replace(script, "\r", " ");
            script = System.Text.RegularExpressions.Regex.Replace(script, "\n", " ");
            script = System.Text.RegularExpressions.Regex.Replace(script, "\t", " ");
            return script;
        }
        #endregion
        
        /// <summary>
        /// Only clears the reference. An open connection is not closed here, so CloseConnection
        /// must run before this if the connection should be closed.
        /// </summary>
        public void Cleanup()
        {
            _connection = null;
        }
    }
}
