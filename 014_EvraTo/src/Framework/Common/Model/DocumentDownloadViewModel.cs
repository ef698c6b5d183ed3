using System;
using System.Diagnostics;
using System.IO;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// One download as the downloads panel shows it: the file, how far it got and whether it
    /// failed. The panel drops the entry when CloseRequested is raised.
    /// </summary>
    public class DocumentDownloadViewModel : BaseViewModel
    {
        private DownloadStates _state;
        private ProgressIndicator _progress;
        private string _filename;
        private string _shortFilename;
        private RelayCommand _openCommand;
        private RelayCommand _closeCommand;

        public event EventHandler CloseRequested = delegate { };

        public DownloadStates State
        {
            get { return _state; }
            set
            {
                if (Set(() => State, ref _state, value))
                {
                    OpenCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        /// <summary>
        /// Full path of the downloaded file.
        /// </summary>
        public string Filename
        {
            get { return _filename; }
            set { Set(() => Filename, ref _filename, value); }
        }

        public string ShortFilename
        {
            get { return _shortFilename; }
            set { Set(() => ShortFilename, ref _shortFilename, value); }
        }

        /// <summary>
        /// A download the requester asked to keep off the panel.
        /// </summary>
        public bool HideOnUiAfterDownload { get; set; }

        public RelayCommand OpenCommand => _openCommand ?? (_openCommand = new RelayCommand(Open, CanOpen));

        public RelayCommand CloseCommand => _closeCommand ?? (_closeCommand = new RelayCommand(() => CloseRequested(this, EventArgs.Empty)));

        private bool CanOpen()
        {
            return State == DownloadStates.Completed && !string.IsNullOrWhiteSpace(Filename);
        }

        private void Open()
        {
            if (CanOpen() && File.Exists(Filename))
            {
                Process.Start(Filename);
            }
        }

        public override void Cleanup()
        {
            CloseRequested = delegate { };
            base.Cleanup();
        }
    }
}
