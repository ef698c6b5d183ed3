/*
 * Drives an alert dialog that appears when a folder's settings change and asks how far the change
 * should reach. RefreshAsync reads the callback, change list, folder id and folder name from the
 * navigation parameter. It then builds the option dropdown and a bulleted message, and fetches
 * every child folder of that folder. Choosing an option rebuilds three candidate trees from the
 * fetched folders and shows the one that matches the choice. Save passes the chosen option and,
 * for the all-subfolders option, the non-inheriting child folders to the callback, then closes the
 * dialog.
 */
#region using

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

using Microsoft.Practices.ObjectBuilder2;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.DocumentManager.Data.Enumerations;

using FolderChangesAppliedToOption = EvraTo.Framework.DocumentManager.Data.Enumerations.FolderChangesAppliedTo;

#endregion using

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.AddEditFolder
{
    public class FolderSaveAlertViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set from the navigation parameter. Save calls it with the selected option's identifier
        /// and either a list of child folders or null. Cleanup clears it.
        /// </summary>
        public Action<string,List<DocManFolderTreeNodeResponse>> OnAlertSuccess;
        #region variables

        /// <summary>
        /// Changes the alert message lists. It is null when the parameter's ChangesAppliedTo is not
        /// a List of ChangesWillAffectIn.
        /// </summary>
        private List<ChangesWillAffectIn> _changesAffectedIn;

        private string _dmId;

        private string _folderName;
        /// <summary>
        /// Raw child folders returned by the service for _dmId. It can hold duplicate DmIds, and it
        /// is read again on save.
        /// </summary>
        List<DocManFolderTreeNodeResponse> _flatList;

        #region Collections

        /// <summary>
        /// The next three collections each wrap their own view-model copy of the root folder. They
        /// are rebuilt on every selection change and held until UpdateFolderTree copies one of them
        /// into FolderTree.
        /// </summary>
        private SpecialisedObservableCollection<DocManFolderTreeNodeResponseViewModel> _inheritedList;

        private SpecialisedObservableCollection<DocManFolderTreeNodeResponseViewModel> _subFolderList;
        private SpecialisedObservableCollection<DocManFolderTreeNodeResponseViewModel> _currentFolderList;


        private List<Lookup> _folderChangesAppliedTo;
        private Lookup _selectedFolderChangesAppliedTo;
        private string _alertMessage;
        #endregion

        private SpecialisedObservableCollection<DocManFolderTreeNodeResponseViewModel> _folderTree;

        #endregion variables

        #region properties

        public List<Lookup> FolderChangesAppliedTo
        {
            get => _folderChangesAppliedTo;
            set => Set(() => FolderChangesAppliedTo, ref _folderChangesAppliedTo, value);
        }

        public Lookup SelectedFolderChangesAppliedTo
        {
            get => _selectedFolderChangesAppliedTo;
            set
            {
                // Set returns true only when the value actually changes, so picking the same
                // option again does not rebuild the trees.
                if (Set(() => SelectedFolderChangesAppliedTo, ref _selectedFolderChangesAppliedTo, value))
                {
                    OnSelectedFolderChangesAppliedToChanged();
                }
            }
        }

        public string AlertMessage
        {
            get => _alertMessage;
            set => Set(() => AlertMessage, ref _alertMessage, value);
        }

        public SpecialisedObservableCollection<DocManFolderTreeNodeResponseViewModel> FolderTree
        {
            get => _folderTree;
            set => Set(() => FolderTree, ref _folderTree, value);
        }

        #endregion properties

        #region commands

        private RelayCommand _saveCommand;

        /// <summary>
        /// Created lazily. CanSave keeps it disabled until an option is selected, and
        /// RaiseCommandChanges re-evaluates it after each selection change.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion commands

        #region constructor

        public FolderSaveAlertViewModel() : base("Alert", "Alert", null)
        {
            // In design mode, empty data and the design navigation context let the designer render
            // without calling the service.
            if (IsInDesignMode)
            {
                _flatList = new List<DocManFolderTreeNodeResponse>();
                FolderTree = new SpecialisedObservableCollection<DocManFolderTreeNodeResponseViewModel>(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                UpdateAlertMessage();
            }
        }

        #endregion constructor

        #region methods

        /// <summary>
        /// The order matters. ExtractParameters must run first because the message needs the change
        /// list and the fetch needs the folder id.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            InitialiseFolderChangesAppliedTo();
            UpdateAlertMessage();
          await  GetNotInheritedChildFoldersByIdAsync();

        
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion methods

        #region helper methods

        private async Task GetNotInheritedChildFoldersByIdAsync()
        {
            AddIsBusy();
            // Releases the token of any earlier fetch before a new one is created for this
            // request.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            DocManFolderRequest request = GetDocManFolderRequest();

            try
            {
                // With no folder id there is no request, so _flatList keeps whatever it already
                // held.
                if (request != null)
                {
                    _flatList = await VMService.DataService.DocumentManagerCoreAPI.GetAllChildFolders( request, token);

                }

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            ProcessSubFolderLists();

            if (_flatList !=null && _flatList.Any())
            {
                
            }
            else
            {
                // With no child folders, the all-subfolders option is removed from the dropdown
                // and the tree is replaced with an empty one. List.Remove of a null match simply
                // returns false. Because the option list is built only once, the removed option
                // does not come back on a later refresh.
                var thisFolderAndAllSubFolders = FolderChangesAppliedTo.FirstOrDefault(x =>
               x.Identifier == EnumsHelper.GetKeyValue(FolderChangesAppliedToOption.ThisFolderAndAllSubFolders));

                FolderChangesAppliedTo.Remove(thisFolderAndAllSubFolders);

                FolderTree = new SpecialisedObservableCollection<DocManFolderTreeNodeResponseViewModel>(NavigationContext);
            }

            
        }

        private void InitialiseFolderTree()
        {
            if (_folderTree ==null)
            {
                FolderTree = new SpecialisedObservableCollection<DocManFolderTreeNodeResponseViewModel>(NavigationContext);
            }
        }

        private void SetDefaultDropDownSelection()
        {
            
            // Would preselect the this-folder-only option without going through the property
            // setter, so the tree would not be rebuilt.
            if (_selectedFolderChangesAppliedTo == null && FolderChangesAppliedTo !=null && 
                FolderChangesAppliedTo.Any(x => x.Identifier == EnumsHelper.GetKeyValue(FolderChangesAppliedToOption.ThisFolderOnly)))
            {
                _selectedFolderChangesAppliedTo = FolderChangesAppliedTo.FirstOrDefault(x =>
               x.Identifier == EnumsHelper.GetKeyValue(FolderChangesAppliedToOption.ThisFolderOnly));
                RaisePropertyChanged(() => SelectedFolderChangesAppliedTo);
            }

        }

        private void ProcessSubFolderLists()
        {
            // When _flatList is null or empty, nothing is rebuilt. The three collections keep
            // their previous values, which are null on the first load, so UpdateFolderTree then
            // adds nothing for any option.
            if (_flatList!=null && _flatList.Any())
            {
                var localList = new List<DocManFolderTreeNodeResponse>();

                // Keeps the first entry for each DmId. For example, DmIds A, B, A give A, B.
                localList.AddRange(_flatList.GroupBy(x=>x.DmId).Select(g=>g.First()).ToList());

           // A single synthetic root node built from the edited folder's id and name. The fetched
           // folders are attached beneath it.
           var ValuesThatGotAddedInTheSubFolder = new List<DocManFolderTreeNodeResponse>()
           {
                    new DocManFolderTreeNodeResponse()
                    {
                        DmId = _dmId,
                        FolderName = _folderName
                    }
           };
                


                // Disposes the previous collections before they are replaced.
                CleanupLists();



                _currentFolderList = new SpecialisedObservableCollection<DocManFolderTreeNodeResponseViewModel>(NavigationContext,
                                  ValuesThatGotAddedInTheSubFolder.Select(x => new DocManFolderTreeNodeResponseViewModel(x, NavigationContext)));

                _subFolderList = new SpecialisedObservableCollection<DocManFolderTreeNodeResponseViewModel>(NavigationContext, ValuesThatGotAddedInTheSubFolder.Select(
                                  x => new DocManFolderTreeNodeResponseViewModel(x, NavigationContext)));

                _inheritedList = new SpecialisedObservableCollection<DocManFolderTreeNodeResponseViewModel>(NavigationContext, ValuesThatGotAddedInTheSubFolder.Select(
                                  x => new DocManFolderTreeNodeResponseViewModel(x, NavigationContext)));


                // Each call gets its own copy of the deduplicated list. The current-folder
                // collection keeps only the root node.
                _subFolderList.ForEach(x => x.AddChildNodes(localList.ToList()));
                _inheritedList.ForEach(x=>x.AddInheritedChildNodes(localList.ToList()));
            }
            
        }

        private void CleanupLists()
        {
            if (_subFolderList !=null)
            {
                _subFolderList.Cleanup();
                _subFolderList = null;
            }

            if (_inheritedList != null)
            {
                _inheritedList.Cleanup();
                _inheritedList = null;
            }

            if (_currentFolderList != null)
            {
                _currentFolderList.Cleanup();
                _currentFolderList = null;
            }
        }

        private DocManFolderRequest GetDocManFolderRequest()
        {
            // Returns null for a null, empty or whitespace folder id, which skips the service
            // call.
            if (string.IsNullOrWhiteSpace(_dmId) == false)
            {
                return new DocManFolderRequest()
                {
                    FolderId = _dmId
                };
            }

            return null;
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter is DocumentManagerParameter)
            {
                var result = parameter as DocumentManagerParameter;

                if (result != null)
                {
                    OnAlertSuccess = result.OnAlertSuccess;
                    // The `as` cast yields null for any other collection type, and then no message
                    // is built.
                    _changesAffectedIn = result.ChangesAppliedTo as List<ChangesWillAffectIn>;
                    _dmId = result.DMId;
                    _folderName = result.FolderName;
                }
            }
        }
        private void InitialiseFolderChangesAppliedTo()
        {
            // Runs only once per instance until Cleanup. This preserves any option already removed
            // from the list.
            if (_folderChangesAppliedTo == null)
            {
                FolderChangesAppliedTo = new List<Lookup>()
                {
                    new Lookup()
                    {
                        Identifier = EnumsHelper.GetKeyValue(FolderChangesAppliedToOption.ThisFolderOnly),
                        Description = EnumsHelper.GetDescription(FolderChangesAppliedToOption.ThisFolderOnly)
                    },
                    new Lookup()
                    {
                        Identifier = EnumsHelper.GetKeyValue(FolderChangesAppliedToOption.ThisFolderAndAllSubFolders),
                        Description = EnumsHelper.GetDescription(FolderChangesAppliedToOption.ThisFolderAndAllSubFolders)
                    },
                     new Lookup()
                    {
                        Identifier = EnumsHelper.GetKeyValue(FolderChangesAppliedToOption.ThisFolderAndSubfolders),
                        Description = EnumsHelper.GetDescription(FolderChangesAppliedToOption.ThisFolderAndSubfolders)
                    }
                };
            }
        }

        private void UpdateAlertMessage()
        {
            // Builds the header, a blank line and one bullet per change. Two changes X and Y give
            // "The following changes have been made:\n\n- X\n- Y". With no changes, AlertMessage
            // keeps its previous value.
            if (_changesAffectedIn !=null && _changesAffectedIn.Any())
            {
                AlertMessage = "The following changes have been made:\n";

                foreach (var item in _changesAffectedIn)
                {
                    AlertMessage += "\n- " + EnumsHelper.GetDescription(item);
                }
            }
        }
        private void OnSelectedFolderChangesAppliedToChanged()
        {
            // Rebuilds the candidate lists from _flatList, shows the matching one, and then
            // re-evaluates CanSave for the new selection.
            ProcessSubFolderLists();
            UpdateFolderTree();
            RaiseCommandChanges();
        }

        private void UpdateFolderTree()
        {

            if (_folderTree !=null)
            {
                // Items are cleaned up before the collection is emptied. The collection instance
                // is reused, and InitialiseFolderTree creates one only when it is null.
                _folderTree.CleanupItems();
                _folderTree.Clear();
            }
             

            InitialiseFolderTree();

            if (_selectedFolderChangesAppliedTo !=null)
            {
                // The three identifiers are distinct, so at most one of these branches adds items,
                // even though the first check is a separate if.
                if (_selectedFolderChangesAppliedTo.Identifier == EnumsHelper.GetKeyValue(FolderChangesAppliedToOption.ThisFolderOnly) &&
                    _currentFolderList !=null && _currentFolderList.Any())
                {
                    FolderTree.AddRange(_currentFolderList.ToList());
                }
                

                if (_selectedFolderChangesAppliedTo.Identifier == EnumsHelper.GetKeyValue(FolderChangesAppliedToOption.ThisFolderAndAllSubFolders) &&
                 _subFolderList !=null &&  _subFolderList .Any())
                {
                    FolderTree.AddRange(_subFolderList .ToList());
                }
                else if (_selectedFolderChangesAppliedTo.Identifier == EnumsHelper.GetKeyValue(FolderChangesAppliedToOption.ThisFolderAndSubfolders) &&
                    _inheritedList !=null &&  _inheritedList .Any())
                {
                    FolderTree.AddRange(_inheritedList .ToList());
                }
            }
        }

        private bool CanSave()
        {
            return _selectedFolderChangesAppliedTo !=null;
        }

        private void Save()
        {
            RaiseOnAlertSuccess();
            CloseAfterSave();
        }

        private void RaiseOnAlertSuccess()
        {
            if (OnAlertSuccess !=null && _selectedFolderChangesAppliedTo !=null)
            {
                List<DocManFolderTreeNodeResponse> listToNotInherit = null;
                // Only the all-subfolders option sends a list: the child folders whose
                // IsInheritFromParent is null or false. Every other option sends null.
                if (_selectedFolderChangesAppliedTo.Identifier == EnumsHelper.GetKeyValue(FolderChangesAppliedToOption.ThisFolderAndAllSubFolders))
                {
                    listToNotInherit = new List<DocManFolderTreeNodeResponse>();
                    listToNotInherit.AddRange(_flatList.Where(x=>x.IsInheritFromParent ==null || x.IsInheritFromParent == false));
                }
                OnAlertSuccess(_selectedFolderChangesAppliedTo.Identifier, listToNotInherit);
            }
        }

        /// <summary>
        /// Releases every collection and the callback. The selection is cleared through the field,
        /// so clearing it does not trigger a tree rebuild.
        /// </summary>
        public override void Cleanup()
        {
            if (_folderChangesAppliedTo != null)
            {
                _folderChangesAppliedTo.Clear();
                _folderChangesAppliedTo = null;
            }

            if (_selectedFolderChangesAppliedTo != null)
            {
                _selectedFolderChangesAppliedTo = null;
            }

            if (_changesAffectedIn != null)
            {
                _changesAffectedIn.Clear();
                _changesAffectedIn = null;
            }

            if (_flatList !=null)
            {
                _flatList.Clear();
                _flatList = null;
            }

            if (_folderTree !=null)
            {
                _folderTree.Cleanup();
                _folderTree = null;
            }

            if (_subFolderList !=null)
            {
                _subFolderList.Cleanup();
                _subFolderList = null;
            }

            if (_inheritedList !=null)
            {
                _inheritedList.Cleanup();
                _inheritedList = null;
            }

            

            if (_currentFolderList !=null)
            {
                _currentFolderList.Cleanup();
                _currentFolderList = null;
            }

            _saveCommand = null;
            OnAlertSuccess = null;
            base.Cleanup();
        }

        #endregion helper methods
    }
}
