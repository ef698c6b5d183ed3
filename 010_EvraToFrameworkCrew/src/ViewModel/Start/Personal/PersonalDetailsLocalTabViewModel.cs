/*
 * Manages two child collections for one crew member, foreign details and foreign addresses.
 * Refresh takes a scroll item whose entity carries the crew id, stores that id and publishes a
 * navigation URL. It then clears the collections, creates or recreates them, and reloads them, in
 * that order. OnSelected republishes the URL for the last stored parameter. The tab listens on the
 * default Messenger for PersonalDetailsLocalMessenger change messages and refreshes itself when a
 * message names its crew and its own context ID.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public class PersonalDetailsLocalTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region fields


        /// <summary>
        /// Last parameter that had a non-null entity; kept so OnSelected can rebuild the URL and
        /// Cleanup can release it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        private string _crewId;
        private ForeignDetailsCollectionViewModel _foreignDetails;
        private ForeignAddressCollectionViewModel _foreignAddresses;
        /// <summary>
        /// Crew id the current collections were created for; InitialiseCollections compares it with
        /// _crewId to decide whether to rebuild them.
        /// </summary>
        private string _collectionsCrewId;
        #endregion

        #region properties

        public ForeignDetailsCollectionViewModel ForeignDetails
        {
            get { return _foreignDetails; }
            set
            {
                Set(() => ForeignDetails, ref _foreignDetails, value);
            }
        }

        public ForeignAddressCollectionViewModel ForeignAddresses
        {
            get { return _foreignAddresses; }
            set
            {
                Set(() => ForeignAddresses, ref _foreignAddresses, value);
            }
        }

        #endregion

        #region constructor

        public PersonalDetailsLocalTabViewModel(INavigationContext context)
            : base(context, "PERSONAL DETAILS LOCAL")
        {
            // Cleanup unregisters this same handler; the registration lasts until then.
            Messenger.Default.Register<EntityChangedMessage<PersonalDetailsLocalMessenger>>(this, RefreshTab);
        }

        /// <summary>
        /// Designer constructor using a design navigation context; in design mode it only creates
        /// an empty foreign details collection.
        /// </summary>
        public PersonalDetailsLocalTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "PERSONAL DETAILS LOCAL")
        {
            if (IsInDesignMode)
            {
                ForeignDetails = new ForeignDetailsCollectionViewModel();
            }
        }
        #endregion 

        #region methods

        /// <summary>
        /// A null parameter or entity skips the URL update and keeps the previous crew id, but the
        /// collections are still cleared, initialised and reloaded.
        /// </summary>
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;

                SetUrlInternally(_refreshParameter);
            }
            // The crew id must be set before InitialiseCollections. The collections get it only
            // when they are created.
            ExtractParameters(parameter);
            ClearCollections();
            // Each collection is created on the first refresh. Later refreshes for the same crew
            // clear and reuse it; a different crew gets new collections.
            InitialiseCollections();
            RefreshCollections();
        }

        protected override void OnSelected()
        {
            base.OnSelected();

            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        /// <summary>
        /// Points the URL at the Crew module's BioDataNavItem view, passing the crew id, forename,
        /// surname (under the "CrewLastName" key) and a NavigateSelectedTab entry naming this
        /// sub-tab.
        /// </summary>
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                var p = new Dictionary<string, object>
                            {
                                {"CrewId",parameter.Entity.CrewId},
                                {"CrewForeName",parameter.Entity.CrewForeName},
                                {"CrewLastName",parameter.Entity.CrewSurName},
                                {"NavigateSelectedTab", "SelectPersonalDetailsLocalSubTab"}
                            };
                var pageSourceParameters = new Common.Model.PageSourceParameters
                {
                    NavigationDetails = new Common.Model.PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = p
                    }
                };
                SetURL(pageSourceParameters);
            }
        }

        /// <summary>
        /// Leaves _crewId unchanged when the parameter or its entity is null.
        /// </summary>
        private void ExtractParameters(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                _crewId = parameter.Entity.CrewId;
            }
        }

        private void ClearCollections()
        {
            ClearForeignAddresses();
            ClearForeignDetails();
        }

        private void ClearForeignAddresses()
        {
            if (_foreignAddresses != null)
            {
                // CleanupItems runs before Clear so each item is cleaned up while the collection
                // still holds it; the collection object itself is kept for reuse.
                _foreignAddresses.CleanupItems();
                _foreignAddresses.Clear();
            }
        }

        private void ClearForeignDetails()
        {
            if (_foreignDetails != null)
            {
                _foreignDetails.CleanupItems();
                _foreignDetails.Clear();
            }
        }

        private void InitialiseCollections()
        {
            // Example: on the first refresh for crew "A", the stored id is null, so it differs,
            // becomes "A", and both collections are created. A later refresh for "A" reuses them.
            // A refresh for "B" cleans up and nulls both, and they are rebuilt for "B".
            if (_collectionsCrewId != _crewId)
            {
                if (_foreignAddresses != null)
                {
                    _foreignAddresses.Cleanup();
                    _foreignAddresses = null;
                }
                if (_foreignDetails != null)
                {
                    _foreignDetails.Cleanup();
                    _foreignDetails = null;
                }
                _collectionsCrewId = _crewId;
            }
            InitialiseForeignAddresses();
            InitialiseForeignDetails();
        }

        private void InitialiseForeignAddresses()
        {
            if (_foreignAddresses == null)
            {
                // ID is this tab's context id, the same value RefreshTab matches against a
                // message's ContextId.
                ForeignAddresses = new ForeignAddressCollectionViewModel(NavigationContext, ID, _crewId);
            }
        }

        private void InitialiseForeignDetails()
        {
            if (_foreignDetails == null)
            {
                ForeignDetails = new ForeignDetailsCollectionViewModel(NavigationContext, ID, _crewId);
            }
        }

        private void RefreshCollections()
        {
            RefreshForeignAddresses();
            RefreshForeignDetails();
        }

        private void RefreshForeignAddresses()
        {
            // Null only if initialisation did not run, so the check guards against calling Refresh
            // on a missing collection.
            if (_foreignAddresses != null)
            {
                _foreignAddresses.Refresh();
            }
        }

        private void RefreshForeignDetails()
        {
            if (_foreignDetails != null)
            {
                _foreignDetails.Refresh();
            }
        }

        private void RefreshTab(EntityChangedMessage<PersonalDetailsLocalMessenger> refreshParameter)
        {
            // Acts only on messages for the current crew and this tab's own context, and it
            // refreshes with the tab's Parameter property, not with the message entity.
            if (refreshParameter != null && refreshParameter.Entity != null && (refreshParameter.Entity.CrewId == _crewId &&
                refreshParameter.ContextId == ID))
            {
                Refresh(Parameter);
            }
        }

        public override void Cleanup()
        {
            // Unregisters first so no message can start a refresh during teardown, then releases
            // both collections and the stored parameter.
            Messenger.Default.Unregister<EntityChangedMessage<PersonalDetailsLocalMessenger>>(this, RefreshTab);
            if (_foreignAddresses != null)
            {
                _foreignAddresses.Cleanup();
                _foreignAddresses = null;
            }

            if (_foreignDetails != null)
            {
                _foreignDetails.Cleanup();
                _foreignDetails = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
