/*
 * Shows the actions belonging to one task breakdown entry. RefreshAsync wraps the passed task in a
 * MOCTaskBreakDownDetailViewModel and builds a MOCTaskActionCollectionViewModel scoped to that
 * task and the vessel, then loads it. Close sends a Messenger signal keyed on the parent id so the
 * parent can reload its task collection.
 */
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
using EvraTo.Framework.Resource;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.TaskDetails
{
    public class ManageActionNavigationViewModel : BaseNavigationViewModel
    {
        #region Members

        private bool _isViewMode;
        private string _parentId;
        private string _vesselId;
        private MOCTaskActionCollectionViewModel _actions;
        private MOCTaskBreakDownDetailViewModel _selectedTask;
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }
        public MOCTaskActionCollectionViewModel Actions
        {
            get { return _actions; }
            set
            {
                Set(() => Actions, ref _actions, value);
            }
        }
        public MOCTaskBreakDownDetailViewModel SelectedTask
        {
            get { return _selectedTask; }
            set
            {
                Set(() => SelectedTask, ref _selectedTask, value);
            }
        }

        #endregion

        #region Constructor

        public ManageActionNavigationViewModel() : base("Manage Action", "Manage Action", null)
        {
        }

        #endregion

        #region Parameter Events

        /// <summary>
        /// ParentId, VesselId and IsViewMode are optional, but IsViewMode must hold a bool for the
        /// cast to succeed. SelectedTask is read with the indexer, so a dictionary without that key
        /// throws KeyNotFoundException.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> _param = parameter as Dictionary<string, object>;
                _parentId = _param.ContainsKey("ParentId") ? Convert.ToString(_param["ParentId"]) : null;
                _vesselId = _param.ContainsKey("VesselId") ? Convert.ToString(_param["VesselId"]) : null;
                IsViewMode = _param.ContainsKey("IsViewMode") ? (bool)_param["IsViewMode"] : false;
                MOCTaskBreakDownDetail task = _param["SelectedTask"] as MOCTaskBreakDownDetail;
                SelectedTask = new MOCTaskBreakDownDetailViewModel(task, this.NavigationContext, false);
                Actions = new MOCTaskActionCollectionViewModel(NavigationContext, SelectedTask, _vesselId);
                // The collection receives the vessel id and the wrapped task, so it loads only
                // this task's actions.
                Actions.Refresh();
            }
        }

        #endregion

        #region Commands            

        public override void Close()
        {
            // The token is the parent id plus "RefreshTaskCollection", so a parent id of "42"
            // gives the token "42RefreshTaskCollection". The message is sent before the base close
            // runs.
            Messenger.Default.Send<bool>(true, _parentId + "RefreshTaskCollection");
            base.Close();
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// The action collection is cleaned up and cleared before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (Actions != null)
            {
                Actions.Cleanup();
                Actions = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
