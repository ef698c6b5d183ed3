/*
 * Appends timestamped lines to a daily text file kept under an "Updater Logs" folder beside the
 * application, and opens that file with the default program on request.
 */
using System;
using System.IO;

namespace EvraTo.Framework.Common.Helpers
{
    public class LogMonitoring
    {
        string root;
        private string _path;
        public LogMonitoring()
        {
            root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updater Logs");
            // The date is fixed when the object is built, so an instance still running past
            // midnight keeps writing to the previous day's file.
            _path = Path.Combine(root, "UpdaterLog" + DateTime.Now.Date.ToString("yyyyMMdd") + ".txt");
            if (!Directory.Exists(root))
            {
                Directory.CreateDirectory(root);
            }

            // Each new instance appends a separator line, which marks where one run's entries
            // start within the day's file.
            File.AppendAllText(_path, "----------------------------------------------------------------------------------------- " + Environment.NewLine);

        }
        public void WriteLog(string message)
        {
            File.AppendAllText(_path, DateTime.Now.ToString() + " - " + message + Environment.NewLine);
        }

        public void OpenLogs()
        {
            System.Diagnostics.Process.Start(_path);
        }
    }
}
