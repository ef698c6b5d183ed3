/*
 * Drives the "REQUESTS" tab, which lists centralised requests for one crew member. Initialise
 * creates the request collection. Each Refresh stores the item, publishes the crew's navigation
 * URL, swaps in a new cancellation token and asks the collection to fetch requests for the crew id
 * taken from Parameter. OnSelected publishes the stored URL again, and Cleanup disposes of the
 * collection and the stored item.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Start.Mobilisation.CentralizedRequests;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Contracts.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    public class MobilisationRequestsTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Fields

        /// <summary>
        /// Last item that had an entity; OnSelected uses it to publish the URL again, and a null or
        /// empty refresh leaves it unchanged.
        /// </summary>
        BaseScrollItem<CrewWorkingList> _refreshParameter = null;
        private CentralizedRequestsCollectionViewModel _centrailizedRequestCollection;
        private string _exportFileName;

        #endregion Fields

        #region Properties

        public CentralizedRequestsCollectionViewModel CentrailizedRequestCollection
        {
            get
            {
                return _centrailizedRequestCollection;
            }
            set
            {
                Set(() => CentrailizedRequestCollection, ref _centrailizedRequestCollection, value);
            }
        }

        public string ExportFileName
        {
            get
            {
                return _exportFileName;
            }
            set
            {
                Set(() => ExportFileName, ref _exportFileName, value);
            }
        }

        #endregion Properties

        #region Constructor

        public MobilisationRequestsTabViewModel(INavigationContext context) : base(context, "REQUESTS", false)
        {
            // Built once at construction from local time down to milliseconds, so every export
            // from this tab instance gets the same name.
            ExportFileName = "Centralised_Request_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff");

        }

        #endregion Constructor

        #region Methods

        public override void Initialise()
        {
            // Created here and not in the constructor; a Refresh that runs before Initialise finds
            // it null and fetches nothing.
            CentrailizedRequestCollection = new CentralizedRequestsCollectionViewModel(NavigationContext, false, null);

        }

        public async override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                this._refreshParameter = parameter;
                this.SetUrlInternally(this._refreshParameter);
            }

            // Releases the previous token before a new one is made for this fetch.
            this.ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();
            if (CentrailizedRequestCollection != null)
            {
                // The crew id comes from the base Parameter and not from the argument. It is set
                // on the collection and also sent in the summary request.
                CentrailizedRequestCollection.CrewId = Parameter.Entity.CrewId;
                await CentrailizedRequestCollection.FetchCentralisedRequestsListAsync(
                    new CrewCentralisedRequestSummaryRequest()
                    {
                        CrewId = this.Parameter.Entity.CrewId,
                    }, token);
            }
        }

        protected override void OnSelected()
        {
            base.OnSelected();

            // Publishes the stored crew's URL again so the address matches this tab after the user
            // switches back to it.
            if (this._refreshParameter != null && this._refreshParameter.Entity != null)
            {
                this.SetUrlInternally(this._refreshParameter);
            }

        }


        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // Same target as the checklist tab, the Crew module's BioDataNavItem view, but
                // with a key that selects the request tab; CrewLastName is filled from
                // CrewSurName.
                var navigationArg = new Dictionary<string, object>
                        {
                        { "CrewId", parameter.Entity.CrewId },
                        { "CrewForeName", parameter.Entity.CrewForeName },
                        { "CrewLastName", parameter.Entity.CrewSurName },
                        { "NavigateSelectedTab", "SelectRequestTab" }
                    };
                PageSourceParameters pageNavigationParameter = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = navigationArg
                    }
                };
                SetURL(pageNavigationParameter);
            }
        }

        public override void Cleanup()
        {
            // The collection is cleaned up and cleared before base.Cleanup runs.
            if (CentrailizedRequestCollection != null)
            {
                CentrailizedRequestCollection.Cleanup();
                CentrailizedRequestCollection = null;
            }
            if (this._refreshParameter != null)
            {
                this._refreshParameter.Cleanup();
                this._refreshParameter = null;
            }
            base.Cleanup();
        }

        #endregion Methods
    }
}
