/*
 * Dialog state for writing the current crew search request to a JSON file, either as a new named
 * file or over a previously saved one. Refresh takes four things from the navigation dictionary:
 * the saved-file list, a callback, the search request and an optional preselected file. It clones
 * the request and the preselected file. Changes to the new-file flag, the file name or the chosen
 * file mark the dialog dirty only after Refresh finishes, and SaveCommand is enabled only while
 * the context is dirty. Save validates the input, writes the file, reports the result and passes
 * the file's base name to the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using System.IO;
using Newtonsoft.Json;
using Telerik.Windows.Controls;
using Contracts = EvraTo.Contracts;
using DataServices = EvraTo.DataServices;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Linq.Expressions;
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class SaveSearchParametersDialogViewModel : BaseNavigationViewModel
    {

        #region "Private Variable"
        /// <summary>
        /// Receives the saved file's name, without extension, after a successful write.
        /// </summary>
        private Action<string> _saveCrewSearchParameters;
        /// <summary>
        /// A clone of the caller's request, taken in Refresh, so later changes to the caller's
        /// object do not alter what is written.
        /// </summary>
        private CrewSearchRequest _searchRequest;
        /// <summary>
        /// False while Refresh fills in values, so those first assignments do not mark the dialog
        /// dirty. Refresh sets it to true at its end.
        /// </summary>
        private bool _setStartMarkAsDirty;
        #endregion

        #region "Public property"
        /// <summary>
        /// True saves under FileName plus ".json"; false overwrites the file named by
        /// SelectedSavedSearchParemeter.Identifier. Refresh starts it at true.
        /// </summary>
        public bool IsNewFile
        {
            get { return _isNewFile; }
            set
            {
                if (Set(() => IsNewFile, ref _isNewFile, value))
                {
                    if (_setStartMarkAsDirty)
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanges();

                }
            }
        }

        public string FileName
        {
            get { return _fileName; }
            set
            {
                if (Set(() => FileName, ref _fileName, value))
                {
                    if (_setStartMarkAsDirty)
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanges();

                }
            }
        }

        public List<Lookup> SavedSearchParemeterList
        {
            get { return _savedSearchParemeterList; }
            set { Set(() => SavedSearchParemeterList, ref _savedSearchParemeterList, value); }
        }

        public Lookup SelectedSavedSearchParemeter
        {
            get { return _selectedSavedSearchParemeter; }
            set
            {
                if (Set(() => SelectedSavedSearchParemeter, ref _selectedSavedSearchParemeter, value))
                {
                    if (_setStartMarkAsDirty)
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanges();
                }
            }
        }
        #endregion

        #region "Private variables"
        bool _isNewFile;
        private string _fileName;
        private List<Lookup> _savedSearchParemeterList;
        private Lookup _selectedSavedSearchParemeter;
        #endregion

        #region "Constructor"
        public SaveSearchParametersDialogViewModel()
            : base("Save Search Parameters", "Save Search Parameters")
        {
            AddPropertyValidation();
        }
        #endregion

        #region "Command Private Variables"
        RelayCommand _saveCommand;
        #endregion

        #region "Command Public Properties"
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion

        #region "Command Methods"
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            if (this.Validate())
            {
                // For a new file named "Crew A", the path is the saved-parameters folder plus
                // "Crew A.json". Otherwise the selected item's Identifier is used as the file name
                // unchanged. Validation ensures that FileName, or the selection, is present for
                // the chosen mode.
                var savedSearchSummaryFilePath = Path.Combine(SharedFunctions.GetSavedCrewSearchParameterPath(), IsNewFile ? FileName + ".json" : SelectedSavedSearchParemeter.Identifier);
                // Serializes the cloned request, not the caller's live object.
                var json = Newtonsoft.Json.JsonConvert.SerializeObject(_searchRequest);
                try
                {
                    // A write failure is logged and reported, and the dialog stays open; the success
                    // alert, the callback and the close below are skipped.
                    File.WriteAllText(savedSearchSummaryFilePath, json);
                }
                catch (Exception ex)
                {
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("A problem occurred while saving crew search parameters in json file.", ex.Message, ex);
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save Crew Search Parameters.");
                    return;
                }

                VMService.DialogService.AlertOnUI(MessageType.Success, "Crew Search Parameters saved successfully.");

                if (_saveCrewSearchParameters != null)
                {
                    // The callback gets a name without extension in both modes. For a new file
                    // "Crew A" it gets "Crew A"; when overwriting an item whose Identifier is
                    // "Crew A.json", it also gets "Crew A".
                    _saveCrewSearchParameters(IsNewFile ? FileName : System.IO.Path.GetFileNameWithoutExtension(SelectedSavedSearchParemeter.Identifier));
                }

                CloseAfterSave();
            }
        }

        /// <summary>
        /// Re-queries SaveCommand whenever the context's dirty state flips.
        /// </summary>
        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }
        #endregion

        #region "Private Method"
        /// <summary>
        /// Each rule returns a message when invalid and null when valid. Each applies only to its
        /// own mode, so switching IsNewFile changes which field is required.
        /// </summary>
        private void AddPropertyValidation()
        {
            if (!ValidationRules.ContainsKey("SelectedSavedSearchParemeter"))
            {
                ValidationRules.Add("SelectedSavedSearchParemeter", () =>
                {
                    if (!IsNewFile && SelectedSavedSearchParemeter == null)
                    {
                        return "File name is mandatory.";
                    }
                    return null;
                });
            }

            if (!ValidationRules.ContainsKey("FileName"))
            {
                // For a new file the checks run in order: empty name, characters not allowed in
                // file names, then an exact, case-sensitive match with an existing item's
                // Description. For example, "Crew A" is refused when an item is described as "Crew
                // A", while "crew a" passes.
                ValidationRules.Add("FileName", () =>
                {
                    if (IsNewFile && string.IsNullOrEmpty(FileName))
                    {
                        return "File name is mandatory.";
                    }
                    else if (IsNewFile && !string.IsNullOrEmpty(FileName) && FileName.IndexOfAny(Path.GetInvalidFileNameChars()) != -1)
                    {
                        return "Invalid File Name.";
                    }
                    else if (IsNewFile && !string.IsNullOrEmpty(FileName) && SavedSearchParemeterList != null && SavedSearchParemeterList.Any(x => string.Equals(x.Description, FileName)))
                    {
                        return "File name already exists.";
                    }
                    return null;
                });
            }
        }
        #endregion

        #region "Public Method"
        /// <summary>
        /// The flag is lowered first so the assignments below do not mark the dialog dirty. Each
        /// entry is used only if it is present with the expected type. The preselected file's clone
        /// is used only to find the item with the same Identifier, and the selection then holds the
        /// list's own item.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            _setStartMarkAsDirty = false;

            if (parameter != null && parameter is Dictionary<string, object>)
            {

                var navigationParameter = parameter as Dictionary<string, object>;
                if (navigationParameter == null)
                {
                    return;
                }
                IsNewFile = true;

                if (navigationParameter.ContainsKey("SavedCrewSearchFilesNavigationParameters") && navigationParameter["SavedCrewSearchFilesNavigationParameters"] is List<Lookup>)
                {
                    SavedSearchParemeterList = (List<Lookup>)navigationParameter["SavedCrewSearchFilesNavigationParameters"];
                }

                if (navigationParameter.ContainsKey("Action") && navigationParameter["Action"] is Action<string>)
                {
                    _saveCrewSearchParameters = (Action<string>)navigationParameter["Action"];
                }

                if (navigationParameter.ContainsKey("CrewSearchRequestParameter") && navigationParameter["CrewSearchRequestParameter"] is CrewSearchRequest)
                {
                    _searchRequest = ((CrewSearchRequest)navigationParameter["CrewSearchRequestParameter"]).GetClone();
                }

                if (navigationParameter.ContainsKey("SelectedCrewSearchFileNavigationParameters") && navigationParameter["SelectedCrewSearchFileNavigationParameters"] is Lookup)
                {

                    Lookup selectedCrewSearchFile = (navigationParameter["SelectedCrewSearchFileNavigationParameters"] as Lookup).GetClone();

                    if (selectedCrewSearchFile != null && !string.IsNullOrEmpty(selectedCrewSearchFile.Identifier) && SavedSearchParemeterList.Any(x => string.Equals(x.Identifier, selectedCrewSearchFile.Identifier)))
                    {
                        SelectedSavedSearchParemeter = SavedSearchParemeterList.First(x => string.Equals(x.Identifier, selectedCrewSearchFile.Identifier));
                    }
                }
            }

            if (NavigationContext != null)
            {
                // The handler is attached on every Refresh; base.Refresh runs only after the flag
                // is raised again.
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }
            _setStartMarkAsDirty = true;
            base.Refresh(parameter);
        }

        /// <summary>
        /// Re-queries SaveCommand's CanSave if the command exists, then lets the base raise its own
        /// command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The dirty-marking flag is still on here, so nulling the selection through its setter
        /// marks the dialog dirty.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;

            if (SavedSearchParemeterList != null)
            {
                SavedSearchParemeterList.Clear();
                SavedSearchParemeterList = null;
            }   

            if (SelectedSavedSearchParemeter != null)
            {
                SelectedSavedSearchParemeter = null;
            }

            _searchRequest = null;

            base.Cleanup();
        }
        #endregion
    }
}
