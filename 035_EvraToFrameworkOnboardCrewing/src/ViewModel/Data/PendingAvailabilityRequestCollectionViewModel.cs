/*
 * Holds the pending availability request tasks for one vessel as an editable collection of
 * OBUserTaskDetailViewModel items. RefreshItems loads the tasks for the vessel id given to the
 * constructor and wraps each one in a view model. It then subscribes to each item's
 * PropertyChanged and sets its contract length unit to months. Item property changes are forwarded
 * through the single OnPropertyChange action, which Cleanup clears before unsubscribing the items.
 * In design mode the constructor fills the collection with fixed sample items instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// Pending Availability view model collection
    /// </summary>
    public class PendingAvailabilityRequestCollectionViewModel : BaseEditableCollection<OBUserTaskDetailViewModel>
    {
        /// <summary>
        /// On Property change
        /// </summary>
        public Action OnPropertyChange;

        /// <summary>
        /// Vessel id passed to the data service on every refresh; in this class it is only set in
        /// the constructor.
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// Constructor Pending Availability view model collection
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="vesselId"></param>
        public PendingAvailabilityRequestCollectionViewModel(INavigationContext navigationContext, string vesselId) : base(
            navigationContext)
        {
            _vesselId = vesselId;
            // Sample data is only added inside a designer; at run time this constructor adds no
            // items.
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }

        /// <summary>
        /// Override Refresh item methods to get and set PendingAvailabilityRequest 
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public override async Task RefreshItems(CancellationToken token)
        {
            List<Contracts.Custom.CrewOnBoard.OBUserTaskDetail> PendingAvailabilityRequest = null;
            // The busy count is raised before the call and lowered in finally, so it stays
            // balanced whether the call succeeds, is cancelled or throws. A cancellation is
            // swallowed and leaves the list null, so nothing is added. Other exceptions propagate
            // after RemoveIsBusy.
            AddIsBusy();
            try
            {
                PendingAvailabilityRequest = await VMService.DataService.VesselOnboardCrewService.GetOBCrewTaskDetail(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result adds nothing and attaches no handlers.
            if (PendingAvailabilityRequest != null && PendingAvailabilityRequest.Count > 0)
            {
                AddRange(PendingAvailabilityRequest.Select(x => new OBUserTaskDetailViewModel(x, NavigationContext, false)));
                if (Items != null)
                {
                    // Iterates a ToList snapshot of Items. The handler is attached before the unit
                    // is set and SetStartMarkDirty is called, so any PropertyChanged raised by
                    // those two steps is already forwarded to OnPropertyChange.
                    Items.ToList().ForEach(x =>
                    {
                        ((INotifyPropertyChanged)x).PropertyChanged += PendingAvailabilityPropertyChanged;
                        x.LenghtOfContractUnit = ContractLengthUnit.Months;
                        x.SetStartMarkDirty();
                    });
                }
            }
        }

        /// <summary>
        /// Validation Item method
        /// </summary>
        /// <param name="item"></param>
        /// <param name="oldValues"></param>
        /// <returns></returns>
        protected override bool ValidateItem(OBUserTaskDetailViewModel item, IDictionary<string, object> oldValues)
        {
            // A null item fails validation; otherwise the item's own Validate decides.
            return item != null && item.Validate();
        }

        private void GetDesignTimeData()
        {
            // The sample items use the two-argument constructor rather than passing false as
            // RefreshItems does, and no PropertyChanged handler is attached to them.
            var items = new List<OBUserTaskDetailViewModel>()
            {
                new OBUserTaskDetailViewModel(new Contracts.Custom.CrewOnBoard.OBUserTaskDetail()
                {
                    NationalityCode = "PHL", Priority = "Medium", DueBy = new DateTime(2018,07,12),
                    RankDescription = "Master"
                }, NavigationContext)
                {CrewFullName = "DOE, JOHN PAUL"},
                new OBUserTaskDetailViewModel(new Contracts.Custom.CrewOnBoard.OBUserTaskDetail()
                {
                    NationalityCode = "PHL", Priority = "Low", DueBy = new DateTime(2018,07,05),
                    RankDescription = "Chief officer"
                }, NavigationContext)
                {CrewFullName = "ROE, RICHARD"},
                new OBUserTaskDetailViewModel(new Contracts.Custom.CrewOnBoard.OBUserTaskDetail()
                {
                    NationalityCode = "PHL", Priority = "High", DueBy = new DateTime(2018,07,06),
                    RankDescription = "2nd officer"
                }, NavigationContext)
                {CrewFullName = "SMITH, ALEX"}
            };
            AddRange(items);
        }

        /// <summary>
        /// Invokes the property change action when an item changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void PendingAvailabilityPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            // Only signals that some item changed; neither the sender nor the property name is
            // passed on.
            OnPropertyChange?.Invoke();
        }

        /// <summary>
        /// Clear memory and events
        /// </summary>
        public override void Cleanup()
        {
            // Clearing the action first stops any further forwarded notifications from reaching
            // the owner while cleanup proceeds.
            if (OnPropertyChange != null)
            {
                OnPropertyChange = null;
            }

            // Unsubscribes each current item, matching the subscriptions made in RefreshItems,
            // before base.Cleanup runs.
            if (Items != null)
            {
                Items.ToList()
                    .ForEach(x => { ((INotifyPropertyChanged)x).PropertyChanged -= PendingAvailabilityPropertyChanged; });
            }

            base.Cleanup();
        }
    }
}
