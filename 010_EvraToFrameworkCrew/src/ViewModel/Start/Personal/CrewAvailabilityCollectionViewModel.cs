using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    /// <summary>
    /// Represents ViewModel for Crew Availability item collection.
    /// </summary>
    public class CrewAvailabilityCollectionViewModel : BaseEntityCollection<CrewAvailabilityNotificationMainViewModel>
    {
        /// <summary>
        /// The crew id.
        /// </summary>
        private string _crewId;

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewAvailabilityCollectionViewModel"/> class.
        /// </summary>
        public CrewAvailabilityCollectionViewModel(EvraTo.Framework.Common.Services.INavigationContext context, string crewId)
            : base(context)
        {
            // Keep the crew id before registering, so any message that arrives can be compared
            // with it.
            this._crewId = crewId;
            Messenger.Default.Register<EntityChangedMessage<CrewAvailabilityNotificationMain>>(this, this.UpdateAvailabilityDetails);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewAvailabilityCollectionViewModel" /> class.
        /// </summary>
        public CrewAvailabilityCollectionViewModel()
        {
        }

        /// <summary>
        /// Gets a value indicating whether [add button].
        /// </summary>
        public bool IsAddButtonVisible
        {
            // Add is shown only when the user holds the add key and no availability record exists
            // yet, so a seafarer has at most one current record to add.
            get { return this.VMService.ModuleService.GetSecurityKey("Crew", "A63548F5-9DA6-4A35-A86F-D6A8FFA80053").Permission && !this.CrewAvailabilityExists; }
        }

        /// <summary>
        /// Gets a value indicating whether [edit button].
        /// </summary>
        public bool IsEditButtonVisible
        {
            // Edit is the reverse of add: it needs the edit key and an existing record.
            get { return this.VMService.ModuleService.GetSecurityKey("Crew", "7E6508D2-8958-4A3D-A058-E686F27184FE").Permission && this.CrewAvailabilityExists; }
        }

        /// <summary>
        /// Gets a value indicating whether any crew availability exists.
        /// </summary>
        public bool CrewAvailabilityExists
        {
            get
            {
                // True as soon as the collection holds at least one item.
                return this != null && this.Any();
            }
        }

        private void UpdateAvailabilityDetails(EntityChangedMessage<CrewAvailabilityNotificationMain> message)
        {
            if (message != null)
            {
                // No reload happens without a navigation context, or for a message with no entity
                // or for another seafarer.
                if (this.NavigationContext != null && message.Entity != null)
                {
                    if (message.Entity.CrewId == this._crewId)
                    {
                        this.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether this instance can edit.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can edit; otherwise, <c>false</c>.
        /// </returns>
        protected override bool CanEdit()
        {
            // The key checked here differs from the one gating the Edit menu item and button.
            return this.VMService.ModuleService.GetSecurityKey("Crew", "ED04BF07-C5C2-4EEF-9C80-B3DE4FA26E84").Permission && base.CanEdit();
        }

        /// <summary>
        /// Refresh.
        /// </summary>
        /// <param name="token">Cancellation Token object.</param>
        /// <returns>Async Task object.</returns>
        protected override async Task Refresh(CancellationToken token)
        {
            this.AddIsBusy();
            List<CrewAvailabilityNotificationMain> availabilityValues = null;
            try
            {
                availabilityValues = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewAvailabilityByCrewId(this._crewId, this.CreateCurrentCancelationToken());
            }
            catch (System.OperationCanceledException)
            {
                // OperationCanceledException is thrown upon CancellationToken triggering cancellation which is inevitable.
                // We catch and ignore the exception so we don't log it.
            }

            this.RemoveIsBusy();

            // No result, an empty result and a cancelled call all leave the collection empty and
            // nothing selected.
            if (availabilityValues != null && availabilityValues.Any())
            {
                this.AddRange(availabilityValues.Select(x => new CrewAvailabilityNotificationMainViewModel(x, this.NavigationContext, false)).ToList());
                this.SelectedItem = this.FirstOrDefault();
            }
            else
            {
                this.Items.Clear();
                this.SelectedItem = null;
            }

            // The three values are computed from the contents, so they are raised by hand after
            // each reload to update the add and edit buttons.
            this.RaisePropertyChanged(() => this.CrewAvailabilityExists);
            this.RaisePropertyChanged(() => this.IsAddButtonVisible);
            this.RaisePropertyChanged(() => this.IsEditButtonVisible);
        }

        /// <summary>
        /// Executes the add.
        /// </summary>
        protected override void ExecuteAdd()
        {
            EvraTo.Framework.Common.Services.INavigationContext CurrentContext = base.NavigationContext;
            // A null record opens the dialog to create a new availability record.
            this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditCrewAvailabilityDialogView(CurrentContext, this._crewId, null);
        }

        /// <summary>
        /// Executes the edit.
        /// </summary>
        /// <param name="item">The item.</param>
        protected override void ExecuteEdit(CrewAvailabilityNotificationMainViewModel item)
        {
            if (this.SelectedItem != null)
            {
                // The selected view model is passed in, so nothing opens when nothing is selected.
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditCrewAvailabilityDialogView(this.NavigationContext, this._crewId, this.SelectedItem);
            }
        }

        /// <summary>
        /// Initialises context menu.
        /// </summary>
        /// <returns>List of MenuItem object.</returns>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            var menuList = new List<MenuItem>();

            // Edit button.
            if (this.VMService.ModuleService.GetSecurityKey("Crew", "7E6508D2-8958-4A3D-A058-E686F27184FE").Permission)
            {
                menuList.Add(new MenuItem
                {
                    Label = "Edit",
                    Command = this.EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15,
                });
            }

            return menuList;
        }

        /// <summary>
        /// Cleans this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Unregister before the base cleanup so no refresh starts on a disposed collection.
            Messenger.Default.Unregister<EntityChangedMessage<CrewAvailabilityNotificationMain>>(this, this.UpdateAvailabilityDetails);
            base.Cleanup();
        }
    }
}
