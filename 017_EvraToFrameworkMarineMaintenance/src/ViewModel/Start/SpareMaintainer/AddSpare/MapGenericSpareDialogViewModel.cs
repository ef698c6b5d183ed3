/*
 * Hosts the map-spares dialog around a MapGenericSpareViewModel. Refresh reads the parent id and
 * the ids of parts already added, then builds the inner view, and MapCommand has the inner view
 * send the selected parts back before the dialog closes. The inner view's OnSelectedItemsChanged
 * is wired to RaiseCommandChanges so MapCommand enables as soon as one part is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer.AddSpare
{
    public class MapGenericSpareDialogViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        /// <summary>
        /// The _parent identifier
        /// </summary>
        private string _parentId;

        /// <summary>
        /// The _added part ids
        /// </summary>
        private List<string> _addedPartIds;

        #endregion

        #region View Name

        private MapGenericSpareViewModel _sparesView;

        #endregion

        #region Command Name

        private RelayCommand _mapCommand;

        #endregion

        #region Constructor

        /// <summary>
        /// Outside design mode the inner view is not created here but waits for Refresh, because it
        /// needs the parameters.
        /// </summary>
        public MapGenericSpareDialogViewModel() : base("Map Spares", "Map Spares")
        {
            if (IsInDesignMode)
                SparesView = new MapGenericSpareViewModel();
        }

        /// <summary>
        /// Parameters must be read before the inner view is built, since its constructor takes
        /// _addedPartIds.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
            InitialiseSparesView();
        }

        #endregion

        #region Properties        

        /// <summary>
        /// Gets or sets the value of _sparesView
        /// </summary>
        public MapGenericSpareViewModel SparesView
        {
            get
            {
                return _sparesView;
            }
            set
            {
                Set(() => SparesView, ref _sparesView, value);
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Gets the value of _mapCommand
        /// </summary>
        public RelayCommand MapCommand
        {
            get
            {
                return _mapCommand ?? (_mapCommand =
                    new RelayCommand(MapSpares, CanMapSpares));
            }
        }
        #endregion

        #region Events Subscribers

        public override void RaiseCommandChanges()
        {
            if (_mapCommand != null) MapCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; with ParentId and PartList entries; a
        /// PartList value that is not a List&lt;string&gt; gives null rather than an error, while a
        /// missing key makes the indexer throw.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var param = parameter as Dictionary<string, object>;
                if (param != null)
                {
                    _parentId = Convert.ToString(param["ParentId"]);
                    _addedPartIds = param["PartList"] as List<string>;
                }
            }
        }

        /// <summary>
        /// Builds the view only once, so a later Refresh updates _parentId but keeps the part ids
        /// given at the first call.
        /// </summary>
        private void InitialiseSparesView()
        {
            if (_sparesView == null)
            {
                SparesView = new MapGenericSpareViewModel(NavigationContext, _addedPartIds)
                {
                    OnSelectedItemsChanged = RaiseCommandChanges
                };
            }
        }

        /// <summary>
        /// True only when at least one loaded part is selected; with 0 of 5 parts selected Map
        /// stays disabled.
        /// </summary>
        private bool CanMapSpares()
        {
            return this.SparesView != null &&
                   this.SparesView.PartList != null &&
                   this.SparesView.PartList.Count(part => part.IsSelected) > 0;
        }

        /// <summary>
        /// The inner view sends the selected parts with _parentId as the Messenger token before the
        /// dialog closes.
        /// </summary>
        private void MapSpares()
        {
            if (SparesView != null)
            {
                SparesView.MapSpares(_parentId);
                CloseAfterSave();
            }
        }
        #endregion


        /// <summary>
        /// Cleans up the inner view first, which also drops its callback into this dialog.
        /// </summary>
        public override void Cleanup()
        {
            if (_sparesView != null)
            {
                _sparesView.Cleanup();
                _sparesView = null;
            }
            _mapCommand = null;
            base.Cleanup();
        }
    }
}
