/*
 * Backs the About dialog. It shows the info logs taken from the logger service, the "Shared" and
 * "Document" endpoint strings, the current user and the desktop version. The constructor fills the
 * endpoints synchronously and starts the user lookup without awaiting it, so User can be null at
 * first and raises change notification once it arrives. Both log commands build the same text
 * through GetLogs, one line per entry. That text is then written either to a file picked in a save
 * dialog or to the clipboard.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using GalaSoft.MvvmLight.Command;
using Microsoft.Win32;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Shell.ViewModel
{
    public class AboutViewModel:BaseDialogViewModel
    {
        #region fields

        private readonly IEnumerable<LogViewModel> _logs; 
        private RelayCommand _exportLogsCommand;
        private RelayCommand _copyLogsCommand;
        private User _user;
        private string _sharedEndpoint;
        private string _documentEndpoint;
        #endregion

        #region constructors

        public AboutViewModel():base(null,"About")
        {
            // The log sequence reference is taken once here, and export and copy both enumerate
            // this same reference.
            _logs = ServiceLocator.Current.GetInstance<ILoggerService>().InfoLogs;
            GetEndpoints();
            GetCurrentUser();
        }

        private void GetEndpoints()
        {
            SharedEndpoint = EndPoints.GetEndPointByName("Shared");
            DocumentEndpoint = EndPoints.GetEndPointByName("Document");
        }

        /// <summary>
        /// Because this is async void, the constructor returns before the await finishes; the User
        /// setter then notifies bindings when the result lands.
        /// </summary>
        private async void GetCurrentUser()
        {
            ReleaseCurrentCancelationToken();
            CreateCurrentCancelationToken();
            User = await VMService.UserSessionData.GetCurrentUser();
        }
        #endregion

        #region public Properties

        public IEnumerable<LogViewModel> Logs => _logs;


        public RelayCommand ExportLogsCommand
        {
            get
            {
                // Created on first access and cached, so every later get returns the same command
                // instance.
                return _exportLogsCommand ?? (_exportLogsCommand =
                           new RelayCommand(ExportLogs, CanExportLogs));
            }
        }


        public RelayCommand CopyLogsCommand
        {
            get
            {
                return _copyLogsCommand ?? (_copyLogsCommand =
                           new RelayCommand(CopyLogs, CanCopyLogs));
            }
        }

        public User User
        {
            get { return _user; }
            private set
            {
                // MvvmLight's Set raises PropertyChanged only when the new value differs from the
                // stored one.
                Set(()=>User,ref _user,value);
            }
        }

        public string SharedEndpoint
        {
            get { return _sharedEndpoint; }
            set
            {
                Set(() => SharedEndpoint, ref _sharedEndpoint,value);
            }
        }

        public string DocumentEndpoint
        {
            get { return _documentEndpoint; }
            set
            {
                Set(() => DocumentEndpoint, ref _documentEndpoint, value);
            }
        }


        #endregion

        #region private/protected methods

        private bool CanExportLogs()
        {
            return true;
        }

        private void ExportLogs()
        {
            if (CanExportLogs())
            {
                // The interpolation yields the filter "Text files (*.txt)|*.txt|All files
                // (*.*)|*.*".
                SaveFileDialog fileDialog = new SaveFileDialog
                {
                    Filter =
                        $"{"Text"} files (*.{"txt"})|*.{"txt"}|All files (*.*)|*.*"
                };

                // ShowDialog returns a nullable bool, and GetValueOrDefault treats both cancel
                // (false) and null as "do not save".
                if (fileDialog.ShowDialog().GetValueOrDefault())
                {
                    try
                    {
                        // WriteAllText overwrites an existing file; any write failure is passed to
                        // the logger service instead of being rethrown.
                        File.WriteAllText(fileDialog.FileName, GetLogs());
                    }
                    catch (Exception ex)
                    {
                        ServiceLocator.Current.GetInstance<ILoggerService>()
                            .Error("A problem occurred exporting the log.",
                                ex.Message, ex);                    }
                }
            }
        }


        private bool CanCopyLogs()
        {
            return true;
        }

        private void CopyLogs()
        {
            if (CanCopyLogs())
            {
                System.Windows.Clipboard.SetText(GetLogs());
            }
        }

        /// <summary>
        /// Appends each entry's ToString plus a newline, so an empty log produces an empty string,
        /// never null.
        /// </summary>
        private string GetLogs()
        {
            StringBuilder retVal = new StringBuilder();

            foreach (LogViewModel logViewModel in Logs)
            {
                retVal.AppendLine(logViewModel.ToString());
            }

            return retVal.ToString();
        }

        #endregion

        /// <summary>
        /// Not cached and not change-notified: each read resolves IModuleService again.
        /// </summary>
        public string Version
        {
            get
            {
                
                return ServiceLocator.Current.GetInstance<IModuleService>().DesktopVersion;
            }
        }
    }
}
