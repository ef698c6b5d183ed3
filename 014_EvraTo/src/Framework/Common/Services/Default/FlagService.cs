/*
 * Resolves a flag image path for an ISO code from a "Flags" folder beside the application, which
 * the constructor creates if needed. GetFlag runs the lookup on the thread pool and yields null
 * whenever the folder is unavailable or no matching file exists.
 */
using System;
using System.IO;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.Services.Default
{
    public class FlagService : IFlagService
    {
        private readonly ILoggerService _loggerService;
        private readonly bool _directoryExists;
        private readonly string _localDirectory;

        private const string SubDirectory = "Flags";

        public FlagService(ILoggerService loggerService)
        {
            // In design mode every field keeps its default, so _directoryExists is false and
            // GetFlag returns null.
            if (!ViewModelBase.IsInDesignModeStatic)
            {
                _loggerService = loggerService;
                _localDirectory = Path.Combine(Directories.GetAppDirectory(), SubDirectory);
                _directoryExists = Directories.EnsureDirectoryExists(_localDirectory, _loggerService);
            }
        }

        public async System.Threading.Tasks.Task<string> GetFlag(string iso)
        {
            // Task.Run moves the file-system check off the calling thread, such as the UI thread.
            return await System.Threading.Tasks.Task.Run(() => GetFlagSync(iso));
        }

        private string GetFlagSync(string iso)
        {
            string flagFile = null;

            if (_directoryExists)
            {
                // For iso "fr" this is <app directory>\Flags\fr.jpg.
                var localFlagFile = Path.Combine(_localDirectory, $"{iso}.jpg");

                if (!File.Exists(localFlagFile))
                {
                    try
                    { 
                    }
                    catch (Exception e)
                    {
                        _loggerService.Info("Flag service error: " + e.Message); 
                    }
                }
                else
                {
                    flagFile = localFlagFile;
                }
            }

            return flagFile;
        }
    }
}
