/*
 * Holds the permits attached to one task breakdown step and sends add and edit requests to the
 * add/edit permit view. Navigation passes this collection's ID as ParentId, together with the task
 * start and end dates last given to SetTaskDates. New permits come back through the default
 * messenger, registered with this collection's ID as the token. AddPermit appends each one, marks
 * the collection dirty and notifies listeners. UploadAttachments pushes each permit's attachments,
 * and Cleanup undoes the messenger registration.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    /// <summary>
    /// Defines parent tab > JHA Permit Screen > JHA Permit Collecttion View Model class
    /// </summary>
    public class TaskBreakDownPermitCollectionViewModel : BaseEntityCollection<OfficeMOCTaskPermitViewModel>
    {
        #region External Events

        /// <summary>
        /// Callback invoked through RaiseExternalChanges after a permit arrives from the messenger;
        /// Cleanup sets it to null.
        /// </summary>
        public System.Action ExternalChanges;

        #endregion
        /// <summary>
        /// Both dates are null until SetTaskDates is called, and they are forwarded unchanged to
        /// the add/edit view on every add or edit.
        /// </summary>
        private DateTime? _taskStartDateTime;
        private DateTime? _taskEndDateTime;
        /// <summary>
        /// Constructor
        /// </summary>
        public TaskBreakDownPermitCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
            // The token is this.ID, so only permit messages sent for this collection reach
            // AddPermit; Cleanup must unregister with the same token and handler.
            Messenger.Default.Register<OfficeMOCTaskPermitViewModel>(this, this.ID, AddPermit);
        }


        /// <summary>
        /// Default Constructor
        /// </summary>
        public TaskBreakDownPermitCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }

        protected override void ExecuteAdd()
        {
            var parameters = new System.Collections.Generic.Dictionary<string, object>() { { "ParentId", this.ID }, { "TaskStartDate", _taskStartDateTime }, { "TaskEndDate", _taskEndDateTime } };
            this.VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateOfficeAddEditTaskPermitView(NavigationContext, parameters);
        }

        protected override void ExecuteEdit(OfficeMOCTaskPermitViewModel item)
        {
            // Sends SelectedItem as SelectedPermit, not the item argument.
            var parameters = new System.Collections.Generic.Dictionary<string, object>() { { "ParentId", this.ID }, { "SelectedPermit", this.SelectedItem }, { "TaskStartDate", _taskStartDateTime }, { "TaskEndDate", _taskEndDateTime } };
            this.VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateOfficeAddEditTaskPermitView(NavigationContext, parameters);
        }

        protected async override Task ExecuteDelete(OfficeMOCTaskPermitViewModel item)
        {
            // Removes the permit from this collection only; nothing is awaited.
            this.Remove(item);
        }

        public void AddPermits()
        {
            var parameters = new System.Collections.Generic.Dictionary<string, object>() { { "ParentId", this.ID }, { "TaskStartDate", _taskStartDateTime }, { "TaskEndDate", _taskEndDateTime } };
            this.VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateOfficeAddEditTaskPermitView(NavigationContext, parameters);
        }

        private void AddPermit(OfficeMOCTaskPermitViewModel task)
        {
            // The permit is added and the collection marked dirty before commands and external
            // listeners are refreshed, so those listeners see the new state.
            this.Add(task);
            this.AddIsDirty();
            this.RaiseCommandChanges();
            this.RaiseExternalChanges();
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        public async Task UploadAttachments()
        {
            if (this.Items != null && this.Items.Any())
            {
                // Uploads run one after another, each awaited before the next starts, and each
                // uses the permit's own MtpId.
                foreach (var item in this.Items)
                {
                    await item.UploadAttachments(item.MtpId);
                }
            }
        }

        public void SetTaskDates(DateTime? taskStartDateTime, DateTime? taskEndDateTime)
        {
            _taskStartDateTime = taskStartDateTime;
            _taskEndDateTime = taskEndDateTime;
        }

        public override void Cleanup()
        {
            // Unregisters with the same token and handler the constructor used, then drops the
            // external callback, so a cleaned-up collection no longer reacts to permit messages.
            Messenger.Default.Unregister<OfficeMOCTaskPermitViewModel>(this, this.ID, AddPermit);
            ExternalChanges = null;
            base.Cleanup();
        }
    }
}
