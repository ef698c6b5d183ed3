/*
 * Backs the maintenance tab of a component. Each refresh builds a fresh MappedGenericJobList from
 * the shared component object and the current view mode, and routes the list's change callback to
 * ExternalChange. Validate stores the job list's result in _isValidJob, which SetSave reads. So
 * Validate must run before SetSave for the dirty job rows to be saved. SetSave then trims
 * SharedObject.Entity.ScheduleTask down to the tasks that match changed, deleted or unsaved rows,
 * or sets it to null. A string message addressed to the tab's ID stores a job id.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;

using System.Linq.Expressions;using System.Collections.Generic;using System.Linq;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer.AddEditComponent
{
    public class ComponentMaintenanceTabViewModel : TabItemViewModel<GenericComponentDetailViewModel>
    {

        #region Fields

        private string _systemAreaId;
        private string _componentId;
        /// <summary>
        /// Holds the last string received on the messenger under this tab's ID.
        /// </summary>
        private string _jobId;
        /// <summary>
        /// Invoked whenever the job list calls its RaiseExternalChange callback.
        /// </summary>
        public Action ExternalChange;
        #endregion

        #region Properties

        private MappedGenericJobList _componentMaintenanceDetails;
        private GenericComponentDetailViewModel _sharedObject;
        /// <summary>
        /// Result of the last Validate call. It stays false until Validate runs, so SetSave skips
        /// the child saves before any validation.
        /// </summary>
        private bool _isValidJob;
        private bool _isInViewMode;
        public MappedGenericJobList ComponentMaintenanceDetails { get { return _componentMaintenanceDetails; } set { Set(() => ComponentMaintenanceDetails, ref _componentMaintenanceDetails, value); } }
        public GenericComponentDetailViewModel SharedObject { get { return _sharedObject; } set { Set(() => SharedObject, ref _sharedObject, value); } }
        public bool IsInViewMode { get { return _isInViewMode; } set { Set(() => IsInViewMode, ref _isInViewMode, value); } }
        #endregion

        #region Constructor

        public ComponentMaintenanceTabViewModel(INavigationContext context, string systemAreaId, string componentId, GenericComponentDetailViewModel sharedObject)
            : base(context, "MAINTENANCE", true, false)
        {
            // Keyed by this tab's ID. It is paired with the Unregister call in Cleanup.
            Messenger.Default.Register<string>(this,ID,SetJobId);
            _systemAreaId = systemAreaId;
            _componentId = componentId;
            SharedObject = sharedObject;

        }

        /// <summary>
        /// Design-time constructor. Only in design mode does it fill ComponentMaintenanceDetails,
        /// and then with an empty list.
        /// </summary>
        public ComponentMaintenanceTabViewModel()
            : base(NavigationContext.DesignContext(), "MAINTENANCE", true)
        {
            if (IsInDesignMode)
            {
                ComponentMaintenanceDetails = new MappedGenericJobList();

            }
        }

        #endregion

        #region Init
        /// <summary>
        /// The parameter is ignored. The new list takes SharedObject and the view mode current at
        /// this moment, so a later change to IsInViewMode reaches it only through DisableViewMode
        /// or another refresh.
        /// </summary>
        public override void Refresh(GenericComponentDetailViewModel parameter)
        {
            ComponentMaintenanceDetails = new MappedGenericJobList(NavigationContext, SharedObject,IsInViewMode)
            {
                RaiseExternalChange = RaiseExternalChange,
            };
            ComponentMaintenanceDetails.Refresh();
        }

        public void DisableViewMode()
        {
            IsInViewMode = false;
            if (ComponentMaintenanceDetails != null)
            {
                ComponentMaintenanceDetails.IsInViewMode = false;
                // Edit mode is switched on for the rows only when the list holds any.
                if (ComponentMaintenanceDetails.Any())
                {
                    ComponentMaintenanceDetails.SetEditMode();
                }
            }
        }
        #endregion
        
        #region Validation

        public override bool Validate()
        {
            // The job list is validated before the base, so its result is stored even when base
            // validation fails. Refresh must have run first, because the list is used without a
            // null check.
            _isValidJob = ComponentMaintenanceDetails.Validate();
            return base.Validate() && _isValidJob;

        }
        #endregion

        private void RaiseExternalChange()
        {
            ExternalChange?.Invoke();
        }

        private void SetJobId(string jobId)
        {
            _jobId = jobId;
        }

        public void SetSave()
        {
            // Guarantees a list here. An empty one is still set to null by the final branch below.
            if (SharedObject.Entity.ScheduleTask == null)
            {
                SharedObject.Entity.ScheduleTask = new List<GenericScheduleTask>();
            }

            if (_isValidJob)
            {
                if (ComponentMaintenanceDetails != null && ComponentMaintenanceDetails.Any(x => x.IsDirty))
                {
                    // then Save the all children viewmodels as well
                    var childrenViewModels = ComponentMaintenanceDetails.Where(x => x.IsDirty);
                    foreach (var viewModel in childrenViewModels)
                    {
                        viewModel.SetSave();
                    }
                }
            }
            // Runs whether or not validation passed. It collects the PstId of every row that is
            // dirty, deleted or has a blank PstId, so blank ids also land in the list.
            var pstIds = ComponentMaintenanceDetails
                .Where(x => x.IsDirty || x.IsDeleted || string.IsNullOrWhiteSpace(x.PstId))
                .Select(x => x.PstId).ToList();
            // Example: tasks T1, T2 and T3, with only row T1 dirty, gives pstIds [T1].
            // ScheduleTask then keeps T1 plus any deleted tasks and any tasks with a blank PstId.
            // If no row qualifies, only the deleted tasks are kept, or null is set when there are
            // none.
            if (SharedObject.Entity.ScheduleTask != null && SharedObject.Entity.ScheduleTask.Any() && pstIds != null)
            {
                if (pstIds.Any())
                {
                    SharedObject.Entity.ScheduleTask = SharedObject.Entity.ScheduleTask.ToList().Where(x => pstIds.Contains(x.PstId) || x.IsDeleted || string.IsNullOrWhiteSpace(x.PstId)).ToList();
                }
                else if (SharedObject.Entity.ScheduleTask.Any(x => x.IsDeleted))
                {
                    SharedObject.Entity.ScheduleTask = SharedObject.Entity.ScheduleTask.Where(x => x.IsDeleted).ToList();
                }
                else
                {
                    SharedObject.Entity.ScheduleTask = null;
                }
            }
            else
            {
                SharedObject.Entity.ScheduleTask = null;
            }
        }

        public override void Cleanup()
        {
            // Besides cleaning its own list, the tab also cleans up and drops the shared object it
            // was given, before calling the base Cleanup.
            Messenger.Default.Unregister<string>(this,ID, SetJobId);
            if (ComponentMaintenanceDetails != null)
            {
                ComponentMaintenanceDetails.Cleanup();
                ComponentMaintenanceDetails = null;
            }

            if (SharedObject != null)
            {
                SharedObject.Cleanup();
                SharedObject = null;
            }
            base.Cleanup();
        }
    }
}
