/*
 * Shows a crew member's leave ledger as a tab. Refresh stores the incoming scroll item, builds a
 * LeaveLedgerCollectionViewModel for its CrewWorkingList entity, and publishes a URL pointing at
 * the leave-ledger sub-tab of the crew BioDataNavItem view. OnSelected reuses the stored item to
 * publish the same URL again each time the tab is selected. Cleanup releases both the item and the
 * collection.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew;
using EvraTo.Framework.Crew.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class LeaveLedgerDetailsViewModel: TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    { 
        /// <summary>
        /// Last accepted refresh parameter. OnSelected uses it to rebuild the URL, and Cleanup
        /// releases it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        private LeaveLedgerCollectionViewModel _leaveLedgerCollection;
        public LeaveLedgerCollectionViewModel LeaveLedgerCollection
        { 
            get
            {
                return _leaveLedgerCollection;
            }
            set
            {
                Set(() => LeaveLedgerCollection, ref _leaveLedgerCollection, value);
            }
        }
        public LeaveLedgerDetailsViewModel(INavigationContext navigationContext) : base(navigationContext, "LEAVE LEDGER", false)
        {

        }
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // A null parameter or a null entity is ignored, so the tab keeps its previous
            // collection and URL.
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
                // Each accepted refresh builds a new collection for the entity, replacing the
                // property value and raising its change notification.
                LeaveLedgerCollection = new LeaveLedgerCollectionViewModel(NavigationContext, _refreshParameter.Entity);
            }
        }
        protected override void OnSelected()
        {
            base.OnSelected();
            // Before the first accepted Refresh there is nothing to publish, so selecting the tab
            // sets no URL.
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // The CrewLastName key is filled from CrewSurName. NavigateSelectedTab carries the
                // value SelectedLeaveLedgerSubTab to the Crew module's BioDataNavItem view.
                Dictionary<string, object> navigationDetails = new Dictionary<string, object>
                {
                    { "CrewId", parameter.Entity.CrewId },
                    { "CrewForeName", parameter.Entity.CrewForeName },
                    { "CrewLastName", parameter.Entity.CrewSurName },
                    { "NavigateSelectedTab", "SelectedLeaveLedgerSubTab" }
                };
                PageSourceParameters pagesource = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails { ModuleName = "Crew", ViewName = "BioDataNavItem", Param = navigationDetails }
                };
                SetURL(pagesource);
            }
        }
        public override void Cleanup()
        {
            if (_refreshParameter != null)
            {
                // The scroll item handed to Refresh is cleaned up here as well, so the caller's
                // instance is affected once this view model is cleaned up.
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }
            if (_leaveLedgerCollection != null)
            {
                _leaveLedgerCollection.Cleanup();
                _leaveLedgerCollection = null;
            }
            base.Cleanup();
        }
    }
}
