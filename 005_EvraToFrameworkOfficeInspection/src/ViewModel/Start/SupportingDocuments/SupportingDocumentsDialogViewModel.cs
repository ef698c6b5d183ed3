/*
 * Backs a dialog for attaching one supporting document. OpenFileCommand opens a file picker whose
 * result goes to ConfirmUpload, which accepts only a valid extension and a size above zero and up
 * to 2 MB. Setting FileName updates FileTitle and re-evaluates the commands. Save checks whether
 * the chosen path exists, reports the outcome through Status and an alert, and closes the dialog
 * either way. The static CanUploadFiles applies the same extension and size rules to a batch of
 * paths outside the dialog.
 */
#region using directives
using GalaSoft.MvvmLight.Command;
using System;
using System.IO;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
#endregion

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.SupportingDocuments
{
    public class SupportingDocumentsDialogViewModel : BaseDialogViewModel
    {
        #region Private Variables

        private string _fileName;
        private string _fileTitle;
        private ProgressIndicator _progress;
        private MessageType? _status;

        #endregion

        #region Properties

        public string FileName
        {
            get { return _fileName; }
            set
            {
                // Follow-up work runs only when Set reports a real change, so assigning the same
                // path again does not reset FileTitle.
                if (Set(() => FileName, ref _fileName, value))
                {
                    OnFileNameChanged();
                }
            }
        }

        public string FileTitle
        {
            get { return _fileTitle; }
            set
            {
                if (Set(() => FileTitle, ref _fileTitle, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public ProgressIndicator ProgressIndicator
        {
            get { return _progress; }
            set { Set(() => ProgressIndicator, ref _progress, value); }
        }

        public MessageType? Status
        {
            get { return _status; }
            set { Set(() => Status, ref _status, value); }
        }
        #endregion

        #region Commands

        private RelayCommand _openFileCommand;

        public RelayCommand OpenFileCommand
        {
            get
            {
                return _openFileCommand ??
                       (_openFileCommand = new RelayCommand(OpenFile, CanOpenFile));
            }
        }

        private RelayCommand _viewFileCommand;


        public RelayCommand ViewFileCommand
        {
            get
            {
                return _viewFileCommand ??
                       (_viewFileCommand = new RelayCommand(ViewFile));
            }
        }

        private void ViewFile()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning, "Cannot add document. File does not exist.");
        }
        #endregion

        public SupportingDocumentsDialogViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
            // Both constructors start with the same placeholder name, which also sets FileTitle
            // through OnFileNameChanged.
            FileName = "OrederItem";
        }

        public SupportingDocumentsDialogViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                FileName = "OrederItem";
            }
        }

        #region Upload File Validation

        protected override void Save()
        {
            // In both branches the dialog is closed afterwards; Status records whether the outcome
            // was Info or Warning.
            if (File.Exists(FileName))
            {
                // The progress indicator is created and released within the same branch, so it
                // exists only while the success alert is shown.
                CreateProgess();
                Status = MessageType.Info;
                VMService.DialogService.AlertOnUI(MessageType.Info, "Document saved successfully.");
                CleanupProgess();
            }
            else
            {
                Status = MessageType.Warning;
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Cannot add document. File does not exist.");
            }

            Close();
        }
        #endregion

        #region Open File
        private bool CanOpenFile()
        {
            return true;
        }

        private void OpenFile()
        {
            VMService.DialogService.OpenFileDialog(GetDialogParameters(), ConfirmUpload);
        }
        #endregion

        #region FileDialog Parameters
        private static FileDialogParameters GetDialogParameters()
        {
            var dialogParameters = new FileDialogParameters(true)
            {
                Filter =
                    "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png",
                Title = "Open",
                Multiselect = false
            };
            // The filter has 13 description/pattern pairs, so splitting on '|' gives 26 parts and
            // halving them gives 13. Counting from one, that is the last pair, "All Files".
            dialogParameters.FilterIndex = dialogParameters.Filter.Split('|').Length / 2;
            return dialogParameters;
        }
        #endregion

        #region File Validation 
        /// <summary>
        /// Every file is checked without stopping at the first failure, so a single alert lists all
        /// problems for the batch.
        /// </summary>
        public static bool CanUploadFiles(string[] files)
        {
            var parameters = GetDialogParameters();
            parameters.FileNames = files;
            bool valid = true;
            string msg = "";
            foreach (var file in files)
            {
                parameters.FileName = file;
                if (!parameters.ValidateSelectedFileForExtension())
                {
                    msg += string.Format("File {0} is not a acceptable type!", file);
                    valid = false;
                }
                FileInfo info = new FileInfo(file);
                // Bytes are converted to megabytes: a file of 3,145,728 bytes gives 3.0 and is
                // rejected, while 1,048,576 bytes gives 1.0 and passes.
                var getSize = (info.Length / 1024.0) / 1024.0;
                if (getSize > 2)
                {
                    msg += String.Format("File {0} is greater than 2 MB!", file) + Environment.NewLine;
                    valid = false;
                }
                else if (getSize <= 0)
                {
                    msg += String.Format("File {0} is a 0 byte file!", file) + Environment.NewLine;
                    valid = false;
                }
            }
            if (!valid)
            {
                Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.Framework.Common.Services.IViewModelService>().DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, msg.Trim());
            }
            return valid;
        }

        private void ConfirmUpload(bool? confirm, FileDialogParameters parameters)
        {
            // A null or false result means the picker was cancelled, and the current FileName is
            // kept.
            if (confirm == true)
            {
                // Both the single selected file and the selected-files list must pass the
                // extension check.
                if (parameters.ValidateSelectedFileForExtension() && parameters.ValidateSelectedFilesForExtension())
                {
                    double filesize = new FileInfo(parameters.FileName).Length;
                    filesize = (filesize / 1024.0) / 1024.0;
                    if (filesize > 2)
                    {
                        VMService.DialogService.Alert("Select file with size less than 2 MB");
                    }
                    else if (filesize <= 0)
                    {
                        VMService.DialogService.Alert("Cannot upload 0 byte file.");
                    }
                    else
                    {
                        // Only a file that passes every check becomes FileName; size failures
                        // leave the previous FileName in place, while an extension failure clears
                        // it.
                        FileName = parameters.FileName;
                    }
                }
                else
                {
                    VMService.DialogService.Alert("Cannot select file. Extension not valid.");
                    FileName = "";
                }
            }
        }

        #endregion Extension Validation

        #region OnFileNameChanged
        private void OnFileNameChanged()
        {
            if (!String.IsNullOrWhiteSpace(FileName))
            {
                // For "C:\docs\report.pdf" the title becomes "report". A blank name keeps the
                // previous title but still refreshes the commands.
                FileTitle = Path.GetFileNameWithoutExtension(FileName);
            }
            RaiseCommandChanges();
        }
        #endregion

        #region ProgressIndicator Helpers
        private void CreateProgess()
        {
            // The null check ensures the completion handler is subscribed only once per indicator.
            if (ProgressIndicator == null)
            {
                ProgressIndicator = new ProgressIndicator();
                ProgressIndicator.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs e)
        {
            // The indicator removes itself when it finishes, so a completed indicator does not
            // stay bound.
            CleanupProgess();
        }

        private void CleanupProgess()
        {
            if (ProgressIndicator != null)
            {
                // Unsubscribing before the field is set to null means the released indicator no
                // longer calls back into this dialog.
                ProgressIndicator.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                ProgressIndicator = null;
            }

        }
        #endregion

        #region CleanUp

        public override void Cleanup()
        {
            if (Status != null)
            {
                Status = null;
            }
            // The indicator is released here as well, so a dialog closed mid-progress does not
            // keep its handler attached.
            CleanupProgess();

            base.Cleanup();
        }
        #endregion

    }
}
