/*
 * Runs a dialog for picking designers to link to a maker, and returns the picks to the opener
 * through the MVVM Light Messenger. Refresh reads ParentId, MakerId and DesignerId from a
 * dictionary parameter. It then creates a LinkDesignerScrollCollection once, passing the maker id
 * and the designer id list, and wires its SelectionChanged and OnSearched callbacks back here.
 * Link sends the selected entities under the parent token. Adding a new designer is allowed only
 * after a search; it opens the add/edit designer view in the parent context and closes this
 * dialog.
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
    public class LinkDesignerDialogViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Becomes true on the first search and is never reset, keeping Add New Designer enabled
        /// afterwards.
        /// </summary>
        private bool _isSearched;
        private string _parentId;
        private string _makerId;
        /// <summary>
        /// Taken from the DesignerId entry and handed unchanged to the collection.
        /// </summary>
        private List<string> _designerIds;
        #endregion

        #region Properties

        private LinkDesignerScrollCollection _designerList;

        public LinkDesignerScrollCollection DesignerList
        {
            get { return _designerList; }
            set { Set(() => DesignerList, ref _designerList, value); }
        }

        #endregion

        #region Commands

        private RelayCommand _addNewDesignerCommand;
        public RelayCommand AddNewDesignerCommand
        {
            get
            {
                return _addNewDesignerCommand ?? (_addNewDesignerCommand = new RelayCommand(AddNewDesigner, CanAddNewDesigner));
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
        public LinkDesignerDialogViewModel() : base("Add Designer", "Add Designer")
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion
        #region Overrides
        protected override void Refresh(object parameter)
        {
            // Parameters must be read first, because the list is built from _makerId and
            // _designerIds.
            ExtractParameters(parameter);
            InitialiseDesignerList();
        }

        public override void RaiseCommandChanges()
        {
            // Only commands already created are refreshed; base handling follows.
            if (_linkCommand != null)
            {
                LinkCommand.RaiseCanExecuteChanged();
            }

            if (_addNewDesignerCommand != null)
            {
                _addNewDesignerCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion
        #region Command Methods

        private bool CanAddNewDesigner()
        {
            return _isSearched;
        }

        private void AddNewDesigner()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditDesignerNavigationView(NavigationContext.ParentNavigationContext, null, true);
            CloseAfterSave();
        }
        #endregion
        #region Methods
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the fields untouched. A dictionary lacking one of
            // the three keys throws KeyNotFoundException from the indexer.
            if (parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> dictionaryParameter = parameter as Dictionary<string, object>;
                if (dictionaryParameter != null)
                {
                    // Convert.ToString turns a null value into an empty string, not null.
                    _parentId = Convert.ToString(dictionaryParameter["ParentId"]);
                    _makerId = Convert.ToString(dictionaryParameter["MakerId"]);
                    // A value that is not a List<string> becomes null through the as cast.
                    _designerIds =  dictionaryParameter["DesignerId"] as List<string>;
                }
            }
        }
        #endregion

        private bool CanLink()
        {
            return _designerList != null && _designerList.Any(designer => designer.IsSelected);
        }

        private void Link()
        {
            // The selection is re-checked here, so a call with nothing selected sends nothing and
            // keeps the dialog open.
            if (_designerList != null && _designerList.Any(designer => designer.IsSelected))
            {
                // Only selected rows are projected to their entities, sent as one list to the
                // recipient registered with _parentId.
                Messenger.Default.Send<List<MakerDesignerDetail>>(_designerList.Where(designer => designer.IsSelected).Select(y => y.Entity).ToList(), _parentId);
                CloseAfterSave();
            }
        }

        private void InitialiseDesignerList()
        {
            // Built once per instance, so a later Refresh keeps the existing list, with its search
            // state and the ids it was first given.
            if (_designerList == null)
            {
                // Selection changes re-evaluate both commands, and the first completed search
                // enables Add New Designer.
                DesignerList = new LinkDesignerScrollCollection(NavigationContext, _makerId, _designerIds) { SelectionChanged = this.RaiseCommandChanges, OnSearched = OnSearched };
            }
        }

        private void OnSearched()
        {
            _isSearched = true;
            RaiseCommandChanges();
        }

        #region Cleanup

        public override void Cleanup()
        {
            // Commands are dropped before the list is cleaned, and base cleanup runs last.
            _linkCommand = null;
            _addNewDesignerCommand = null;
            if (_designerList != null)
            {
                _designerList.Cleanup();
                _designerList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
