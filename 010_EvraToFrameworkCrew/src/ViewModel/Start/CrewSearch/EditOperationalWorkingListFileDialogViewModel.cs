/*
 * Lets the user rename a saved operational working list file. Refresh takes the selected file and
 * a callback from a parameter dictionary, fills the name box and takes a snapshot of the file
 * names in the list directory. Changing the name after Refresh marks the navigation context dirty,
 * and the IsDirtyChanged handler then enables SaveCommand. Save checks the name against the
 * snapshot, moves the file to the new name with a .json extension, alerts the user, closes the
 * dialog and passes the new name to the callback. Cleanup drops the cached file, list, callback
 * and command.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.IO;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System.Linq;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class EditOperationalWorkingListFileDialogViewModel : BaseNavigationViewModel
    {
        #region Privates

        private Action<string> _saveOWLAction;
        private List<Lookup> _savedOperationalList;
        /// <summary>
        /// Stays false while Refresh loads the first name, so only edits made afterwards mark the
        /// context dirty.
        /// </summary>
        private bool _canStartMarkAsDirty = false;
        /// <summary>
        /// Selected file: Identifier is its file name with extension and is the source path in
        /// Save; Description is the name shown for editing.
        /// </summary>
        private Lookup _savedOWLFile = null;
        private string _fileName;

        private RelayCommand _saveCommand;

        #endregion

        #region Public Properties

        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                // Set returns true only when the value actually changed, so assigning the same
                // name never marks the dialog dirty.
                if (Set(() => FileName, ref _fileName, value))
                {
                    if(_canStartMarkAsDirty)
                    {
                        AddIsDirty();
                    }
                }
            }
        }

        #endregion
        #region Relay Commands

        public RelayCommand SaveCommand
        {
            get
            {
                // Built on first access; Cleanup nulls it, so the next access builds a fresh
                // command.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion
        public EditOperationalWorkingListFileDialogViewModel() : base("Edit OWL")
        {
            AddPropertyValidation();
        }

        #region command methods
        private bool CanSave()
        {
            // Save stays disabled until a name change after Refresh has marked the context dirty.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            // Validate runs the rules registered in AddPropertyValidation, including the FileName
            // rule.
            if (this.Validate())
            {
                bool tempNavigation = true;
                string rootDirectoryPath = SharedFunctions.GetOperationalWorkingListDirectoryPath();

                // For example, FileName "crew2" in directory D gives D\crew2.json, while the
                // source is D plus the stored Identifier, such as "crew.json".
                string newFilePath = Path.Combine(rootDirectoryPath, FileName + ".json");
                string existingOwlFilePath = Path.Combine(rootDirectoryPath, _savedOWLFile.Identifier);
                try
                {
                    // Any exception from the move, such as a missing source or an existing target,
                    // is caught below, logged and reported, and the dialog stays open.
                    File.Move(existingOwlFilePath, newFilePath);
                }
                catch (Exception ex)
                {
                    tempNavigation = false;
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("Failed to update Operational Working List File.", ex.Message, ex);
                }
                if (tempNavigation)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Operational Working List File updated successfully.");
                    // The dialog closes before the callback runs, and the callback gets the name
                    // without its extension.
                    CloseAfterSave();
                    if (_saveOWLAction != null)
                    {
                        _saveOWLAction(FileName);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to update Operational Working List File.");
                }
            }
        }

        #endregion

        #region Events

        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            if (_saveCommand != null)
            {
                // Makes the bound Save button ask CanSave again whenever the dirty flag changes.
                _saveCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region Private Methods

        #region Validations

        private void AddPropertyValidation()
        {
            if (!ValidationRules.ContainsKey("FileName"))
            {
                ValidationRules.Add("FileName", () =>
                {
                    if (string.IsNullOrEmpty(FileName))
                        return "File name is mandatory.";
                    // Rejects names that contain any character the file system does not allow in a
                    // file name, such as a path separator.
                    if (!string.IsNullOrEmpty(FileName) && FileName.IndexOfAny(Path.GetInvalidFileNameChars()) != -1)
                        return "Invalid File Name.";
                    // Compares against the extension-less names taken in Refresh; string.Equals is
                    // case-sensitive here, so "Crew" and "crew" count as different.
                    if (!string.IsNullOrEmpty(FileName) && _savedOperationalList != null && _savedOperationalList.Any(x => string.Equals(x.Description, FileName)))
                        return "File name already exists.";
                    return null;
                });
            }
        }

        #endregion

        #endregion

        #region Public Methods

        protected override void Refresh(object parameter)
        {
            _canStartMarkAsDirty = false;
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;
                if (parameters == null)
                {
                    return;
                }
                if (parameters.ContainsKey("SelectedOWLFileNavigationParameters") && parameters["SelectedOWLFileNavigationParameters"] is Lookup)
                {
                    _savedOWLFile = (Lookup)parameters["SelectedOWLFileNavigationParameters"];
                }
                if (parameters.ContainsKey("Action") && parameters["Action"] is Action<string>)
                {
                    _saveOWLAction = (Action<string>)parameters["Action"];
                }

                // With no selected file nothing is loaded, and the method returns before dirty
                // tracking is turned back on and before the base Refresh runs.
                if (_savedOWLFile == null)
                {
                    return;
                }

                // Set while _canStartMarkAsDirty is false, so loading the current name does not
                // mark the context dirty.
                FileName = _savedOWLFile != null && !string.IsNullOrWhiteSpace(_savedOWLFile.Description) ? _savedOWLFile.Description : string.Empty;
                string rootDirectoryPath = SharedFunctions.GetOperationalWorkingListDirectoryPath();
                if (!string.IsNullOrWhiteSpace(rootDirectoryPath))
                {
                    // Snapshot of every file in the directory, each made into a Lookup whose
                    // Description drops the extension and whose Identifier keeps it; the
                    // duplicate-name rule reads this list.
                    _savedOperationalList = Directory
                     .GetFiles(rootDirectoryPath)
                     .Select(path => new FileInfo(path))
                     .Select(file => new Lookup()
                     {
                         Description = Path.GetFileNameWithoutExtension(file.Name),
                         Identifier = file.Name
                     })
                     .ToList();
                }

                if (NavigationContext != null)
                {
                    // Links the context's dirty flag to the Save button's enabled state.
                    NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
                }
            }

            // From here on, edits to the name mark the context dirty.
            _canStartMarkAsDirty = true;
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            if (_savedOperationalList != null)
            {
                _savedOperationalList.Clear();
                _savedOperationalList = null;
            }

            // Releases the callback, the selected file and the command so the next Refresh starts
            // from the parameters it is given.
            _saveOWLAction = null;
            _savedOWLFile = null;
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
