/*
 * Manage actions page for one task breakdown detail. RefreshAsync reads ParentId, VesselId,
 * IsViewMode and SelectedTask from a parameter dictionary. It wraps the task, then builds and
 * loads the collection of that task's actions for the vessel. Close broadcasts under a token
 * derived from the parent id, so the owner of the task list can reload, and Cleanup releases the
 * action collection.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.TaskDetails
{
    public class OfficeManageActionNavigationViewModel: BaseNavigationViewModel
    {
        #region Data Members

        private bool _isViewMode = false;
        private string _parentId = null;
        private string _vesselId = null;

        #endregion

        #region Properties

        /// <summary>
        /// Bound flag for opening the page in view mode; set from the "IsViewMode" parameter and
        /// false when absent.
        /// </summary>
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        private OfficeMOCTaskActionCollectionViewModel _actions;
        public OfficeMOCTaskActionCollectionViewModel Actions
        {
            get { return _actions; }
            set { Set(() => Actions, ref _actions, value); }
        }

        private OfficeMOCTaskBreakDownDetailViewModel _selectedTask;
        public OfficeMOCTaskBreakDownDetailViewModel SelectedTask
        {
            get { return _selectedTask; }
            set { Set(() => SelectedTask, ref _selectedTask, value); }
        }
        #endregion

        #region Constructor

        public OfficeManageActionNavigationViewModel() : base("Manage Action", "Manage Action") { }

        #endregion

        #region Methods

        public override async Task RefreshAsync(object parameter)
        {
            // The parameter must be a string-to-object dictionary. The "SelectedTask" key is read
            // by indexer, so it must be present. An "IsViewMode" value must be a bool because it
            // is cast directly.
            if (parameter != null)
            {
                var _param = parameter as Dictionary<string, object>;
                _parentId = _param.ContainsKey("ParentId") ? Convert.ToString(_param["ParentId"]) : null;
                _vesselId = _param.ContainsKey("VesselId") ? Convert.ToString(_param["VesselId"]) : null;
                IsViewMode = _param.ContainsKey("IsViewMode") ? (bool)_param["IsViewMode"] : false;

                var task = _param["SelectedTask"] as OfficeMOCTaskBreakDownDetail;

                SelectedTask = new OfficeMOCTaskBreakDownDetailViewModel(task, NavigationContext, false);

                // The collection gets the task wrapper and vessel id, and Refresh then loads its
                // actions.
                Actions = new OfficeMOCTaskActionCollectionViewModel(NavigationContext, SelectedTask, _vesselId);
                Actions.Refresh();
            }
        }

        public override void Close()
        {
            // Sent before the base close, with payload true and the token parent id plus
            // "RefreshTaskCollection". Only listeners registered with that exact token receive it.
            Messenger.Default.Send(true, _parentId + "RefreshTaskCollection");
            base.Close();
        }

        public override void Cleanup()
        {
            // Only the action collection is cleaned here before the base cleanup.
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
