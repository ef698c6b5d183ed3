/*
 * Shows a crew member's payment cards in a tab, together with the companion card details of
 * whichever card is selected. Refresh keeps the crew item, publishes a navigation URL for it and
 * builds a card collection for that crew id and personal company number. It then subscribes to the
 * collection's selection changes. Each selection clears the companion list and fetches the chosen
 * card's companions. A version counter makes sure only the newest selection's result is added.
 * Initialise must run before any selection, because the companion list is created there and is
 * only reset and refilled afterwards.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Banking
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EvraTo.DataServices.Shared.Contracts.Crew;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Crew.Module;
    using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;

    /// <summary>Crew Payment Card Details Tab View Model class</summary>
    public class CrewPaymentCardDetailsTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>_refreshParameter input parameter in Async Method</summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;

        /// <summary>Counts payment card selections so only the latest lookup fills the list.</summary>
        private int _cardSelectionVersion;


        /// <summary>Gets or sets the CompanionCardDetails.</summary>
        private SpecialisedObservableCollection<ShipMoneyCompanionCardDetailsResponseViewModel> _companionCardDetails;

        /// <summary>Gets or sets the CrewPaymentCardsCollection.</summary>
        private CrewPaymentCardsCollectionViewModel _crewPaymentCardsCollection;

        /// <summary>Gets the CompanionCardDetails.</summary>
        public SpecialisedObservableCollection<ShipMoneyCompanionCardDetailsResponseViewModel> CompanionCardDetails
        {
            get
            {
                return _companionCardDetails;
            }

            set
            {
                Set(() => CompanionCardDetails, ref _companionCardDetails, value);
            }
        }

        /// <summary>Gets the CrewPaymentCardsCollection.</summary>
        public CrewPaymentCardsCollectionViewModel CrewPaymentCardsCollection
        {
            get
            {
                return _crewPaymentCardsCollection;
            }

            set
            {
                Set(() => CrewPaymentCardsCollection, ref _crewPaymentCardsCollection, value);
            }
        }

        /// <summary>Initializes a new instance of the <see cref="CrewPaymentCardDetailsTabViewModel" /> class.</summary>
        public CrewPaymentCardDetailsTabViewModel(INavigationContext context) : base(context, "PAYMENT CARDS", false)
        {
        }

        #region Public Override Methods

        /// <summary>Initialises the specified parameter.</summary>
        public override void Initialise()
        {
            // Later selections reset and refill this same instance rather than replacing it.
            CompanionCardDetails = new SpecialisedObservableCollection<ShipMoneyCompanionCardDetailsResponseViewModel>();
        }

        /// <param name="parameter">The parameter.</param>
        /// <summary>
        /// Refresh
        /// </summary>
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // With a null parameter or entity, the previous crew item, collection and URL are all
            // kept.
            if (parameter != null && parameter.Entity != null)
            {
                this._refreshParameter = parameter;
                this.SetUrlInternally(this._refreshParameter);

                this.CrewPaymentCardsCollection = new CrewPaymentCardsCollectionViewModel(NavigationContext, parameter.Entity.CrewId, parameter.Entity.PersonalCompanyNumber);
                // The handler is attached before Refresh, so any selection the collection raises
                // while refreshing already reaches this tab.
                this.CrewPaymentCardsCollection.OnPaymentCardSelectionChanged = OnPaymentCardSelectionChanged;
                this.CrewPaymentCardsCollection.Refresh();
            }
        }

        /// <summary>
        /// OnSelected
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
            // Publishes the URL again whenever the tab is selected, so the address matches this
            // tab when the user comes back to it; nothing is published before the first valid
            // Refresh.
            if (this._refreshParameter != null && this._refreshParameter.Entity != null)
            {
                this.SetUrlInternally(this._refreshParameter);
            }
        }

        /// <summary>
        /// Loads the companion card details of the selected payment card.
        /// </summary>
        private async void OnPaymentCardSelectionChanged(string cpcId)
        {
            // Example: selecting card A takes version 1, then card B takes version 2. When A's
            // lookup finishes, 1 differs from 2, so A's rows are dropped and only B's rows are
            // added.
            var selectionVersion = ++_cardSelectionVersion;
            // Resets only a list that exists and has items, so an empty list is left alone.
            if (CompanionCardDetails != null && CompanionCardDetails.Any())
            {
                CompanionCardDetails.Reset();
            }

            // A null or empty card id leaves the list cleared and makes no lookup.
            if (!string.IsNullOrEmpty(cpcId))
            {
                List<Common.Model.Crew.ShipMoneyCompanionCardDetailsResponse> crewCompanionCardDetailsList = null;

                AddIsBusy();
                try
                {
                    // Uses the current token without releasing it first, so a new selection does
                    // not cancel a lookup still in flight; a superseded result is skipped below.
                    crewCompanionCardDetailsList = await VMService.DataService.CrewShipmoneyAPI.GetShipMoneyCompanionCardDetails(cpcId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // Busy is added and removed once per lookup, so overlapping lookups each
                    // balance their own count.
                    RemoveIsBusy();
                }

                // A cancelled, empty or superseded lookup leaves the list as reset above.
                if (selectionVersion == _cardSelectionVersion && crewCompanionCardDetailsList != null && crewCompanionCardDetailsList.Any())
                {
                    // Each response is wrapped in a row view model that shares this tab's
                    // navigation context, and all rows are added in a single AddRange.
                    CompanionCardDetails.AddRange(crewCompanionCardDetailsList.Select(x => new ShipMoneyCompanionCardDetailsResponseViewModel(x, NavigationContext)).ToList());
                }
            }
        }

        /// <summary>
        /// Set URL
        /// </summary>
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // The URL carries the crew id and names, with the surname stored under
                // "CrewLastName", plus the payment-cards tab key. It points at the "Crew" module's
                // "BioDataNavItem" view, so the address identifies both the crew member and this
                // tab.
                var param = new Dictionary<string, object>
                {
                    ["CrewId"] = parameter.Entity.CrewId,
                    ["CrewForeName"] = parameter.Entity.CrewForeName,
                    ["CrewLastName"] = parameter.Entity.CrewSurName,
                    ["NavigateSelectedTab"] = "SelectPaymentCardsTab"
                };

                var source = new PageSourceParameters()
                {
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = param
                    }
                };

                base.SetURL(source);
            }
        }

        /// <summary>Method calls when view model is finished and get destroyed</summary>
        public override void Cleanup()
        {
            // Each owned object is cleaned up and then released, with the base cleanup last.
            if (_crewPaymentCardsCollection != null)
            {
                _crewPaymentCardsCollection.Cleanup();
                _crewPaymentCardsCollection = null;
            }

            if (CompanionCardDetails != null)
            {
                CompanionCardDetails.Cleanup();
                CompanionCardDetails = null;
            }

            if (_refreshParameter != null)
            {
                // The tab also cleans up the crew scroll item it received in Refresh.
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
