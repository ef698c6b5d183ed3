/*
 * Hosts the availability tab for a crew member, pairing the crew's current availability collection
 * with a read-only history list. Refresh receives the selected crew list entry, records its crew
 * id and entry, pushes a page URL that reopens this tab, and rebuilds both lists. Change messages
 * for the same crew's availability reload the history here, while the child collection reloads
 * itself through its own subscription. Selecting the tab again reapplies the URL from the last
 * entry. Cleanup tears down both lists and the stored entry and unregisters the message handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    /// <summary>
    /// Crew Availability View Model.
    /// </summary>
    public class CrewAvailabilityViewModel : EvraTo.Framework.Common.Module.Patterns.Tabs.TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Refreshing Parameter.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;

        /// <summary>
        /// Private variable for the crew id.
        /// </summary>
        private string _crewId;

        /// <summary>
        /// Crew Availability collection.
        /// </summary>
        private CrewAvailabilityCollectionViewModel _crewAvailabilityCollection;

        /// <summary>
        /// Gets or sets Crew Availability collection.
        /// </summary>
        public CrewAvailabilityCollectionViewModel CrewAvailabilityCollection
        {
            // Setter goes through Set so the view rebinds when Refresh replaces the collection
            // with a new instance.
            get { return this._crewAvailabilityCollection; }
            set { this.Set(() => this.CrewAvailabilityCollection, ref this._crewAvailabilityCollection, value); }
        }

        /// <summary>
        /// The _crew Availability History
        /// </summary>
        private SpecialisedObservableCollection<CrewAvailabilityNotificationMainViewModel> _crewAvailabilityHistory;

        /// <summary>
        /// Gets or sets the Crew availability history.
        /// </summary>
        public SpecialisedObservableCollection<CrewAvailabilityNotificationMainViewModel> CrewAvailabilityHistory
        {
            // Null when the crew has no history or the history request was cancelled, not an empty
            // collection.
            get { return this._crewAvailabilityHistory; }
            set { this.Set(() => this.CrewAvailabilityHistory, ref this._crewAvailabilityHistory, value); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewAvailabilityViewModel" /> class.
        /// </summary>
        /// <param name="context">Page Context.</param>
        public CrewAvailabilityViewModel(EvraTo.Framework.Common.Services.INavigationContext context)
            : base(context, "AVAILABILITY", false)
        {
            // Until Refresh has set _crewId it is null, so messages carrying a crew id do not
            // match; unregistered in Cleanup.
            Messenger.Default.Register<EntityChangedMessage<CrewAvailabilityNotificationMain>>(this, this.UpdateAvailabilityHistory);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewAvailabilityViewModel"/> class.
        /// </summary>
        public CrewAvailabilityViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), string.Empty, false)
        {
            // Sample data for the designer: one current availability entry selected in the
            // collection and two older history entries.
            if (this.IsInDesignMode)
            {
                this.CrewAvailabilityCollection = new CrewAvailabilityCollectionViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "ODES00019190");
                this.CrewAvailabilityCollection.Add(new CrewAvailabilityNotificationMainViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
                {
                    CrewId = "ODES00019190",
                    IsAvailable = true,
                    FromDate = DateTime.Now.Date,
                    ContractLength = 30,
                    ContractLengthUnit = "D",
                    PreferredOnBoardDate = System.DateTime.Now.AddDays(5),
                    UpdatedBy = "Sample User",
                    UpdatedOn = DateTime.Now.AddDays(-1),
                });
                this.CrewAvailabilityCollection.SelectedItem = this.CrewAvailabilityCollection.FirstOrDefault();
                this.CrewAvailabilityHistory = new SpecialisedObservableCollection<CrewAvailabilityNotificationMainViewModel>(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                this.CrewAvailabilityHistory.Add(
                    new CrewAvailabilityNotificationMainViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
                {
                    CrewId = "ODES00019190",
                    IsAvailable = false,
                    FromDate = DateTime.Now.AddDays(-10),
                    ContractLength = 10,
                    ContractLengthUnit = "D",
                    PreferredOnBoardDate = DateTime.Now.AddDays(-5),
                    UpdatedBy = "Sample User",
                    UpdatedOn = System.DateTime.Now.AddDays(-11),
                });
                this.CrewAvailabilityHistory.Add(
                    new CrewAvailabilityNotificationMainViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
                {
                    CrewId = "ODES00019190",
                    IsAvailable = false,
                    FromDate = System.DateTime.Now.AddDays(-30),
                    ContractLength = 20,
                    ContractLengthUnit = "D",
                    PreferredOnBoardDate = System.DateTime.Now.AddDays(-25),
                    UpdatedBy = "Sample User",
                    UpdatedOn = DateTime.Now.AddDays(-31),
                });
            }
        }

        /// <summary>
        /// Update Crew availability History.
        /// </summary>
        /// <param name="message">Entity Updated Message.</param>
        private async void UpdateAvailabilityHistory(EntityChangedMessage<CrewAvailabilityNotificationMain> message)
        {
            // Runs as an async void message handler; the history is reloaded only when a
            // navigation context exists and the message is for this tab's crew.
            if (message != null)
            {
                if (this.NavigationContext != null && message.Entity != null)
                {
                    if (message.Entity.CrewId == this._crewId)
                    {
                        await this.GetCrewAvailabilityHistory();
                    }
                }
            }
        }

        /// <summary>
        /// Gets the Crew Availability History.
        /// </summary>
        /// <returns>Async Task object.</returns>
        private async Task GetCrewAvailabilityHistory()
        {
            this.AddIsBusy();
            List<CrewAvailabilityNotificationMain> availabilityHistory = null;
            try
            {
                // Uses a fresh token from CreateCurrentCancelationToken; a cancelled request
                // leaves availabilityHistory null.
                availabilityHistory = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewAvailabilityHistory(this._crewId, this.CreateCurrentCancelationToken());
            }
            catch (System.OperationCanceledException)
            {
                // OperationCanceledException is thrown upon CancellationToken triggering cancellation which is inevitable.
                // We catch and ignore the exception so we don't log it.
            }

            // Busy state is cleared whether or not the request was cancelled.
            this.RemoveIsBusy();

            if (availabilityHistory != null && availabilityHistory.Any())
            {
                // A new collection is assigned rather than the existing one being cleared, so the
                // setter raises change notification and the view binds the new list.
                this.CrewAvailabilityHistory = new SpecialisedObservableCollection<CrewAvailabilityNotificationMainViewModel>();
                this.CrewAvailabilityHistory.AddRange(availabilityHistory.Select(x => new CrewAvailabilityNotificationMainViewModel(x, this.NavigationContext)));
            }
            else
            {
                // Both an empty result and a cancelled request set the history to null, so the
                // view sees no collection at all.
                this.CrewAvailabilityHistory = null;
            }
        }

        /// <summary>
        /// sending parameters to refresh url.
        /// </summary>
        /// <param name="parameter">BaseScrollItem CrewWorkingList.</param>
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            // Entries without an entity are ignored and the URL is left as it was.
            if (parameter != null && parameter.Entity != null)
            {
                // The surname is sent under the key CrewLastName; NavigateSelectedTab asks the
                // target view to open the availability sub-tab.
                var param = new Dictionary<string, object>
                        {
                            { "CrewId", parameter.Entity.CrewId },
                            { "CrewForeName", parameter.Entity.CrewForeName },
                            { "CrewLastName", parameter.Entity.CrewSurName },
                            { "NavigateSelectedTab", "SelectAvailabilitySubTab" },
                        };
                // Targets the BioDataNavItem view of the Crew module with the parameters above.
                var pageParameters = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails { ModuleName = "Crew", ViewName = "BioDataNavItem", Param = param }
                };
                this.SetURL(pageParameters);
            }
        }

        /// <summary>
        /// Refresh Command Execution.
        /// </summary>
        /// <param name="parameter">Base Scroll Item object.</param>
        public override async void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // With a null parameter or entity, the earlier crew id and stored entry are kept, so
            // the refresh reloads the last crew shown.
            if (parameter != null && parameter.Entity != null)
            {
                this._crewId = parameter.Entity.CrewId;
                // Kept so OnSelected can reapply the URL and Cleanup can clean it up.
                this._refreshParameter = parameter;
                this.SetUrlInternally(this._refreshParameter);
            }

            this.AddIsBusy();
            // A new collection is built on every refresh so it registers for messages with the
            // current crew id.
            this.CrewAvailabilityCollection = new CrewAvailabilityCollectionViewModel(this.NavigationContext, this._crewId);
            // The collection's load is started and not awaited here; the collection raises its own
            // busy state while its request runs.
            this.CrewAvailabilityCollection.Refresh();
            this.RemoveIsBusy();
            // History loading is awaited before the base refresh runs.
            await this.GetCrewAvailabilityHistory();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Called when the tab is selected.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
            // Reapplies the URL built from the last refreshed entry so returning to this tab
            // restores its address; nothing happens before the first refresh with a valid entry.
            if (this._refreshParameter != null)
            {
                if (this._refreshParameter.Entity != null)
                {
                    this.SetUrlInternally(this._refreshParameter);
                }
            }
        }

        /// <summary>
        /// Cleans up this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Child lists are cleaned up before being set to null so their own message
            // subscriptions are removed.
            if (this.CrewAvailabilityCollection != null)
            {
                this.CrewAvailabilityCollection.Cleanup();
                this.CrewAvailabilityCollection = null;
            }

            if (this.CrewAvailabilityHistory != null)
            {
                this.CrewAvailabilityHistory.Cleanup();
                this.CrewAvailabilityHistory = null;
            }

            // The stored entry is cleaned up and dropped, so a later OnSelected will not set a URL
            // until the next refresh.
            if (this._refreshParameter != null)
            {
                this._refreshParameter.Cleanup();
                this._refreshParameter = null;
            }

            // Unregistered before base cleanup so no history reload starts on a view model that is
            // being torn down.
            Messenger.Default.Unregister<EntityChangedMessage<CrewAvailabilityNotificationMain>>(this, this.UpdateAvailabilityHistory);
            base.Cleanup();
        }
    }
}
