/*
 * Handles the model side of the maker linking dialogs. The flow matches the designer dialog but
 * passes MakerModelDetail entities. Refresh takes ParentId, MakerId and ModelId from a dictionary,
 * then builds a LinkModelScrollCollection once from the maker id and the model id list. Selection
 * changes and the first search feed back into RaiseCommandChanges. Link sends the selected model
 * entities to the recipient registered under the parent id. After any search, AddNewModel opens
 * the add/edit model view in the parent navigation context and closes.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer
{
    public class LinkModelDialogViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Set by OnSearched and never cleared, so once a search has run Add New Model stays
        /// available.
        /// </summary>
        private bool _isSearched;
        private string _parentId;
        private string _makerId;
        /// <summary>
        /// Read from the ModelId entry and passed as given to the collection.
        /// </summary>
        private List<string> _modelIds;
        #endregion

        #region Properties

        private LinkModelScrollCollection _modelList;

        public LinkModelScrollCollection ModelList
        {
            get { return _modelList; }
            set { Set(() => ModelList, ref _modelList, value); }
        }

        #endregion

        #region Commands

        private RelayCommand _addNewModelCommand;
        public RelayCommand AddNewModelCommand
        {
            get
            {
                return _addNewModelCommand ?? (_addNewModelCommand = new RelayCommand(AddNewModel, CanAddNewModel));
            }
        }

        private RelayCommand _linkCommand;
        public RelayCommand LinkCommand
        {
            get
            {
                return _linkCommand ?? (_linkCommand = new RelayCommand(Link, CanLink));
            }
        }
        #endregion
        #region Constructor
        public LinkModelDialogViewModel() : base("Add Model", "Add Model")
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion
        #region Overrides
        protected override void Refresh(object parameter)
        {
            // ExtractParameters must run first, since the list is created from _makerId and
            // _modelIds.
            ExtractParameters(parameter);
            InitialiseModelList();
        }

        public override void RaiseCommandChanges()
        {
            // Skips commands not yet created, then defers to the base class.
            if (_linkCommand != null)
            {
                LinkCommand.RaiseCanExecuteChanged();
            }

            if (_addNewModelCommand != null)
            {
                AddNewModelCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion
        #region Command Methods

        private bool CanAddNewModel()
        {
            return _isSearched;
        }

        private void AddNewModel()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditModelNavigationView(NavigationContext.ParentNavigationContext, null, null, true);
            CloseAfterSave();
        }
        #endregion
        #region Methods
        private void ExtractParameters(object parameter)
        {
            // A parameter of any other type leaves earlier values in place. A missing ParentId,
            // MakerId or ModelId key throws KeyNotFoundException.
            if (parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> dictionaryParameter = parameter as Dictionary<string, object>;
                if (dictionaryParameter != null)
                {
                    _parentId = Convert.ToString(dictionaryParameter["ParentId"]);
                    // A null value becomes an empty string through Convert.ToString.
                    _makerId = Convert.ToString(dictionaryParameter["MakerId"]);
                    // A ModelId value of any other type yields null.
                    _modelIds =  dictionaryParameter["ModelId"] as List<string>;
                }
            }
        }
        #endregion

        private bool CanLink()
        {
            return _modelList != null && _modelList.Any(model => model.IsSelected);
        }

        private void Link()
        {
            // Guards again at execution time; with no selected model nothing is sent and the
            // dialog stays open.
            if (_modelList != null && _modelList.Any(model => model.IsSelected))
            {
                // Example: with three rows and two selected, a list of two MakerModelDetail
                // entities goes to the recipient registered with _parentId.
                Messenger.Default.Send<List<MakerModelDetail>>(_modelList.Where(model => model.IsSelected).Select(model => model.Entity).ToList(), _parentId);
                CloseAfterSave();
            }
        }

        private void InitialiseModelList()
        {
            // Created only when absent, so repeated refreshes keep the first list and the ids it
            // was built with.
            if (_modelList == null)
            {
                ModelList = new LinkModelScrollCollection(NavigationContext, _makerId, _modelIds) { SelectionChanged = this.RaiseCommandChanges, OnSearched = OnSearched };
            }
        }

        private void OnSearched()
        {
            _isSearched = true;
            RaiseCommandChanges();
        }

        #region Cleanup

        /// <summary>
        /// Commands are released, then the list is cleaned and dropped, then base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _linkCommand = null;
            _addNewModelCommand = null;
            if (_modelList != null)
            {
                _modelList.Cleanup();
                _modelList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
