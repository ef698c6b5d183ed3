/*
 * Dialog view model that moves every file at the top of a source folder into a Process subfolder
 * there, then copies each one on into a destination folder. Refresh reads both paths from a
 * dictionary parameter and runs TransferFiles on a pool thread. Progress updates, closing the
 * dialog and clearing the busy state are posted to the UI dispatcher. When the transfer ends, an
 * alert reports success, failure, or that there were no files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    public class TransferFilesProgressBarDialogViewModel : BaseNavigationViewModel
    {
        private string _destinationPath;
        private string _sourcePath;

        private ProgressIndicator _progress;
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        public TransferFilesProgressBarDialogViewModel() : base("Process", "Process")
        {
        }



        protected override async void Refresh(object parameter)
        {
            // Expects a dictionary with DestinationPath and SourcePath keys. When it is non-empty
            // both keys must exist, since the indexer throws for a missing key; null values become
            // empty strings.
            var input = parameter as Dictionary<string, object>;
            if (input != null && input.Any())
            {
                _destinationPath = input["DestinationPath"] != null ? input["DestinationPath"].ToString() : "";
                _sourcePath = input["SourcePath"] != null ? input["SourcePath"].ToString() : "";
            }

            // Runs the file work off the UI thread; the base refresh follows only once it has
            // finished.
            await Task.Run(() => TransferFiles(_sourcePath, _destinationPath));

            base.Refresh(parameter);
        }

        public void TransferFiles(string sourcePaths, string targetPath)
        {
            string fileName = String.Empty;
            string destFile = String.Empty;
            string destFile1 = String.Empty;

            bool transferStatus = false;
            bool filesExistsStatus = false;

            // With a blank path no folder is touched and the dialog is not closed; only the
            // no-files warning appears.
            if (!String.IsNullOrWhiteSpace(sourcePaths) && !String.IsNullOrWhiteSpace(targetPath))
            {

                try
                {
                    // Check if the target directory exists, if not, create it.
                    if (!Directory.Exists(targetPath))
                    {
                        Directory.CreateDirectory(targetPath);
                    }

                    string folderName = "Process";

                    if (!System.IO.Directory.Exists(sourcePaths + "/" + folderName))
                    {
                        Directory.CreateDirectory(sourcePaths + "/" + folderName);
                    }


                    // Lists only files directly in the source folder, and the list is taken before
                    // the loop, so files moved into Process are not seen again.
                    var filePaths = Directory.GetFiles(sourcePaths, "*.*");

                    if (filePaths != null && filePaths.Any())
                    {
                        filesExistsStatus = true;
                        double filesCount = filePaths.Count();
                        AddIsBusy();
                        // Each file adds an equal share, so 4 files add 0.25 each and reach 1
                        // after the last.
                        double increment = (1 / filesCount);

                        foreach (var filePath in filePaths)
                        {
                            fileName = System.IO.Path.GetFileName(filePath);
                            destFile1 = System.IO.Path.Combine(sourcePaths + "/" + folderName, fileName);
                            // Moves first, then copies from the Process folder into the target,
                            // overwriting a same-named file there, so the source file ends up in
                            // Process. Any failure ends the loop and is swallowed by the catch.
                            System.IO.File.Move(filePath, destFile1);


                            destFile = System.IO.Path.Combine(targetPath, fileName);
                            System.IO.File.Copy(destFile1, destFile, true);


                            // Progress is created on the UI thread at the first update and then
                            // raised by one share per file.
                            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                if (Progress == null)
                                {
                                    Progress = new ProgressIndicator();
                                    Progress.Value = 0;
                                }

                                Progress.Value += increment;
                                Progress.RaiseProgressComplete();
                            }));

                        }
                    }
                    // Set only when no exception occurred, including when the folder held no
                    // files.
                    transferStatus = true;
                }
                catch (Exception)
                {

                }
                finally
                {
                    // Posted to the UI thread. Busy is cleared only if it was set, since AddIsBusy
                    // runs only when files were found.
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        if (IsBusy)
                            RemoveIsBusy();
                        Close();
                    }));
                }

            }


            // Found files with no exception gives success, and found files with an exception gives
            // failure. No files, or an exception before listing, gives the warning.
            if (filesExistsStatus)
            {
                if (transferStatus)
                {
                    this.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Files transferred successfully.");
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Fail, "Files transferred failed.");
                }
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning, "File is not available for transfer.");
            }

        }

    }
}
