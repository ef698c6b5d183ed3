/*
 * Adds a passed-in list of crew entries to an operational working list stored as a JSON file. The
 * target is either a new file named by the user or one picked from the files already in the
 * working-list directory. Refresh lists that directory into SavedOperationalList, keeps the crew
 * list from its parameter and subscribes to the navigation context's dirty flag, which is what
 * enables SaveCommand. Save validates, merges the crew into any existing file contents by CrewID,
 * writes the file, alerts the result and closes. After a successful save of a new file, its name
 * is broadcast under the "RefreshWorkingListLookup" token.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class AddEditOperationalWorkingListDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Crew entries to be written, taken from the Refresh parameter; null until a list of this
        /// type is passed.
        /// </summary>
        private List<CrewWorkingListUserPreferenceDetail> _selectedCrewList;

        private bool _isNewFile;
        public bool IsNewFile
        {
            get { return _isNewFile; }
            set { Set(() => IsNewFile, ref _isNewFile, value); }
        }

        private string _fileName;
        public string FileName
        {
            get { return _fileName; }
            set
            {
                // Editing the name marks the context dirty, which raises IsDirtyChanged and so
                // lets SaveCommand become enabled.
                if (Set(() => FileName, ref _fileName, value))
                {
                    AddIsDirty();
                }
            }
        }

        private List<Lookup> _savedOperationalList;
        public List<Lookup> SavedOperationalList
        {
            get { return _savedOperationalList; }
            set
            {
                Set(() => SavedOperationalList, ref _savedOperationalList, value);
            }
        }

        private Lookup _selectedOperationalWL;
        public Lookup SelectedOperationalWL
        {
            get { return _selectedOperationalWL; }
            set
            {
                if (Set(() => SelectedOperationalWL, ref _selectedOperationalWL, value))
                {
                    AddIsDirty();
                }
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Built on first access and dropped in Cleanup; CanSave is re-queried only when the
            // dirty-flag handler raises CanExecuteChanged.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public AddEditOperationalWorkingListDialogViewModel() : base("Add To OWL", "Add To OWL")
        {
            AddPropertyValidation();
        }

        private bool CanSave()
        {
            // Save stays disabled until FileName or SelectedOperationalWL has been changed, since
            // their setters are what mark the context dirty.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Merges _selectedCrewList into the list read from the file, matching on CrewID and
        /// changing workingList in place. Example: the file holds crew 1 and 2 and the selection
        /// holds 2 and 3. Crew 2 gets its forename, surname, nationality and rank overwritten while
        /// its other fields stay, crew 3 is appended, and the result is 1, 2, 3. An empty or null
        /// selection returns the input unchanged.
        /// </summary>
        private List<CrewWorkingListUserPreferenceDetail> AddOrUpdateJsonData(List<CrewWorkingListUserPreferenceDetail> workingList)
        {
            if (workingList != null && workingList.Any())
            {
                if (_selectedCrewList != null && _selectedCrewList.Any())
                {
                    foreach (CrewWorkingListUserPreferenceDetail detail in _selectedCrewList)
                    {
                        var isExist = workingList.FirstOrDefault(x => x.CrewID == detail.CrewID);

                        if (isExist == null)
                        {
                            workingList.Add(detail);
                        }
                        else
                        {
                            isExist.CrewForeName = detail.CrewForeName;
                            isExist.CrewSurName = detail.CrewSurName;
                            isExist.Nationality = detail.Nationality;
                            isExist.Rank = detail.Rank;
                        }
                    }
                }
            }

            return workingList;
        }

        private void Save()
        {
            if (Validate())
            {
                bool isSaved = true;
                List<CrewWorkingListUserPreferenceDetail> saveDataList = null;

                string workingListDirectoryPath = SharedFunctions.GetOperationalWorkingListDirectoryPath();
                // A new file is named FileName plus ".json"; an existing one uses the lookup's
                // Identifier, which Refresh sets to the full file name including its extension.
                string filePath = Path.Combine(workingListDirectoryPath, IsNewFile ? FileName + ".json" : SelectedOperationalWL.Identifier);

                if (File.Exists(filePath))
                {
                    string jsonData = File.ReadAllText(filePath);
                    saveDataList = JsonConvert.DeserializeObject<List<CrewWorkingListUserPreferenceDetail>>(jsonData);
                }

                // A missing file, an empty JSON array or content that deserializes to null all
                // fall through to writing the selection alone, replacing whatever the file held.
                if (saveDataList != null && saveDataList.Any())
                {
                    saveDataList = AddOrUpdateJsonData(saveDataList);
                }
                else
                {
                    saveDataList = _selectedCrewList;
                }

                string json = JsonConvert.SerializeObject(saveDataList);

                try
                {
                    File.WriteAllText(filePath, json);
                }
                catch (Exception ex)
                {
                    isSaved = false;
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("A problem occurred while saving Operational Working List.", ex.Message, ex);
                }

                if (isSaved)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, String.Format("{0} saved successfully", "Operational Working List"));
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, String.Format("{0} save failed", "Operational Working List"));
                }

                // Only new files are announced, so listeners can add the name to their lookup; the
                // message goes out after the dialog has been asked to close.
                if (isSaved && _isNewFile)
                {
                    Messenger.Default.Send<String>(FileName, "RefreshWorkingListLookup");
                }
            }
        }

        /// <summary>
        /// Keeps SaveCommand's enabled state in step with the dirty flag; does nothing if the
        /// command has not been created yet.
        /// </summary>
        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }

        private void AddPropertyValidation()
        {
            if (!this.ValidationRules.ContainsKey("SelectedOperationalWL"))
            {
                this.ValidationRules.Add("SelectedOperationalWL", () =>
                {
                    // An existing file must be chosen only when IsNewFile is false; in new-file
                    // mode this rule always passes.
                    if (!IsNewFile && SelectedOperationalWL == null)
                    {
                        return "File name is mandatory.";
                    }

                    return null;
                });
            }

            if (!this.ValidationRules.ContainsKey("FileName"))
            {
                this.ValidationRules.Add("FileName", () =>
                {
                    // Checked in order: empty name, then any character from
                    // Path.GetInvalidFileNameChars, then a case-sensitive match against the
                    // extension-less names of files already in the directory. Existing-file mode
                    // skips all three.
                    if (IsNewFile && string.IsNullOrEmpty(FileName))
                    {
                        return "File name is mandatory.";
                    }
                    else if (IsNewFile && !string.IsNullOrEmpty(FileName) && (FileName.IndexOfAny(Path.GetInvalidFileNameChars()) != -1))
                    {
                        return "Invalid File Name.";
                    }
                    else if (IsNewFile && !string.IsNullOrEmpty(FileName) && SavedOperationalList != null && SavedOperationalList.Any(x => string.Equals(x.Description, FileName)))
                    {
                        return "File name already exists.";
                    }

                    return null;
                });
            }
        }


        protected override void Refresh(object parameter)
        {
            this.IsNewFile = true;

            string dirPath = SharedFunctions.GetOperationalWorkingListDirectoryPath();
            if (!string.IsNullOrWhiteSpace(dirPath))
            {
                // Every file in the directory is listed, whatever its extension; Description is
                // the name without extension (used for the duplicate check) and Identifier the
                // full name (used as the save path).
                SavedOperationalList = Directory.GetFiles(dirPath).Select(path => new FileInfo(path)).Select(file => new Lookup() { Description = Path.GetFileNameWithoutExtension(file.Name), Identifier = file.Name }).ToList();
            }

            // A parameter of any other type leaves _selectedCrewList as it was.
            if (parameter != null && parameter is List<CrewWorkingListUserPreferenceDetail>)
            {
                _selectedCrewList = parameter as List<CrewWorkingListUserPreferenceDetail>;
            }

            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }

            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            // Dropping the command means a fresh one is built if the view model is used again.
            _saveCommand = null;

            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            }

            if (SelectedOperationalWL != null)
            {
                SelectedOperationalWL = null;
            }

            if (SavedOperationalList != null)
            {
                SavedOperationalList.Clear();
                SelectedOperationalWL = null;
            }

            base.Cleanup();
        }
    }
}
