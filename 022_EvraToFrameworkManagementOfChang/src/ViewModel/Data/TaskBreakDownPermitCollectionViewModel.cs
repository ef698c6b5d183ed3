/*
 * Holds the permits of one task and opens a separate permit editor view for adding and editing,
 * rather than editing inline. Each navigation passes this collection's ID as ParentId, together
 * with the task dates last given to SetTaskDates. The collection listens on the default Messenger
 * with its own ID as the token. A permit sent back under that token is appended, marks the
 * collection dirty and notifies the owner through ExternalChanges. Cleanup removes the listener
 * and drops the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Model.Icons;

using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts;


namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class TaskBreakDownPermitCollectionViewModel : BaseEntityCollection<MOCTaskPermitViewModel>
    {
        /// <summary>
        /// Optional owner callback that runs after a permit arrives through the messenger; Cleanup
        /// sets it to null.
        /// </summary>
        public System.Action ExternalChanges;
        /// <summary>
        /// These values are only forwarded to the editor. They stay null until SetTaskDates is
        /// called, and in that case the navigation passes null dates.
        /// </summary>
        DateTime? _taskStartDateTime, _taskEndDateTime;

        #region Constructors and Destructors
        public TaskBreakDownPermitCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
            // Using this.ID as the token means this collection only receives permits sent with
            // that same token.
            Messenger.Default.Register<MOCTaskPermitViewModel>(this, this.ID, AddPermit);
        }
        /// <summary>
        /// The design-time constructor does not register with the messenger.
        /// </summary>
        public TaskBreakDownPermitCollectionViewModel()
            : base(NavigationContext.DesignContext())
        {

            if (IsInDesignMode)
            {
            }
        }
        #endregion

        #region Methods

        protected override void ExecuteAdd()
        {
            var navParam = new Dictionary<string, object> { { "ParentId", this.ID }, { "TaskStartDate", _taskStartDateTime }, { "TaskEndDate", _taskEndDateTime } };
            VMService.ModuleNavigationService.ManagementOfChange.NavigateAddEditTaskPermitView(NavigationContext, navParam);
        }

        protected override void ExecuteEdit(MOCTaskPermitViewModel item)
        {
            // The permit to edit is read from SelectedItem.
            var navParam = new Dictionary<string, object> { { "ParentId", this.ID }, { "SelectedPermit", this.SelectedItem }, { "TaskStartDate", _taskStartDateTime }, { "TaskEndDate", _taskEndDateTime } };
            VMService.ModuleNavigationService.ManagementOfChange.NavigateAddEditTaskPermitView(NavigationContext, navParam);
        }

        protected override async Task ExecuteDelete(MOCTaskPermitViewModel item)
        {
            // Only removes the item from the collection; no editor is opened and no confirmation
            // is asked.
            Remove(item);
        }

        /// <summary>
        /// Opens the editor in the same way as ExecuteAdd, but can be called from outside the grid
        /// command.
        /// </summary>
        public void AddPermits()
        {
            var navParam = new Dictionary<string, object> { { "ParentId", this.ID }, { "TaskStartDate", _taskStartDateTime }, { "TaskEndDate", _taskEndDateTime } };
            VMService.ModuleNavigationService.ManagementOfChange.NavigateAddEditTaskPermitView(NavigationContext, navParam);
        }

        /// <summary>
        /// Adds the item and marks the collection dirty before it refreshes commands and notifies
        /// the owner, so both see the updated collection.
        /// </summary>
        private void AddPermit(MOCTaskPermitViewModel task)
        {
            this.Add(task);
            AddIsDirty();
            RaiseCommandChanges();
            RaiseExternalChanges();
        }

        private void RaiseExternalChanges()
        {
            if (this.ExternalChanges != null)
            {
                this.ExternalChanges();
            }
        }

        /// <summary>
        /// Uploads run one item at a time, keyed by each item's MtpId. An exception stops the
        /// remaining uploads, and an empty collection returns at once.
        /// </summary>
        public async Task UploadAttachments()
        {
            if (this.Items != null && this.Items.Any())
            {
                foreach (var item in this.Items)
                {
                    await item.UploadAttachments(item.MtpId);
                }
            }
        }

        #endregion

        /// <summary>
        /// Stores the dates without checking them; it must be called before add or edit for the
        /// dates to reach the editor.
        /// </summary>
        public void SetTaskDates(DateTime? taskStartDateTime,DateTime? taskEndDateTime)
        {
            _taskStartDateTime = taskStartDateTime;
            _taskEndDateTime = taskEndDateTime;
        }

        public override void Cleanup()
        {
            // The token and handler match the registration, which is required for the unregister
            // to take effect.
            Messenger.Default.Unregister<MOCTaskPermitViewModel>(this, this.ID, AddPermit);
            ExternalChanges = null;
            base.Cleanup();
        }
    }
}
