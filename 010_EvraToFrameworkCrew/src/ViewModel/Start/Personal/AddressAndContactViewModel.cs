/*
 * Hosts a crew member's address and contact tabs as a single tab item. Each refresh with a crew
 * working-list entry records a page-source location for that crew and builds a fresh address
 * collection and contact collection, both keyed by the entry's CrewId. The stored refresh
 * parameter is reused whenever the tab is selected again, so the location is set anew. Refresh
 * tears down the previous children before replacing them, and Cleanup tears down both children and
 * the stored parameter before the base cleanup runs.
 */
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public class AddressAndContactViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Last parameter passed to Refresh that had a non-null Entity. OnSelected reads it, and a
        /// null or entity-less parameter leaves it unchanged.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        public AddressCollectionViewModel AddressCollection { get { return _addressCollection; } set { Set(() => AddressCollection, ref  _addressCollection, value); } }
        public ContactCollectionViewModel ContactCollection { get { return _contactCollection; } set { Set(() => ContactCollection, ref _contactCollection, value); } }

        private AddressCollectionViewModel _addressCollection;
        private ContactCollectionViewModel _contactCollection;

        /// <summary>
        /// Design-time constructor that uses a design navigation context and an empty title. Only
        /// when IsInDesignMode holds does it refresh with an empty CrewWorkingList, so the child
        /// collections get created.
        /// </summary>
        public AddressAndContactViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                Refresh(new BaseScrollItem<CrewWorkingList> { Entity = new CrewWorkingList() });
            }
        }

        public AddressAndContactViewModel(INavigationContext navigationContext) : base(navigationContext, "ADDRESS & CONTACTS", false)
        {

        }

        /// <summary>
        /// A null parameter, or one without an Entity, skips the rebuild and keeps the current
        /// collections and stored parameter, but base.Refresh still runs with it.
        /// </summary>
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
                // Both collections are rebuilt for every refresh. The previous instances are
                // cleaned up before being replaced, so their message registrations do not
                // accumulate.
                if (_addressCollection != null)
                {
                    _addressCollection.CleanupItems();
                    _addressCollection.Cleanup();
                }
                if (_contactCollection != null)
                {
                    _contactCollection.CleanupItems();
                    _contactCollection.Cleanup();
                }
                // Each child is assigned through its property setter before its own Refresh, so
                // the change notification is raised for the new instance. For example, a CrewId of
                // "C1" yields two collections that both load data for "C1".
                AddressCollection = new AddressCollectionViewModel(NavigationContext, parameter.Entity.CrewId);
                AddressCollection.Refresh();
                ContactCollection = new ContactCollectionViewModel(NavigationContext, parameter.Entity.CrewId);
                ContactCollection.Refresh();
            }
            base.Refresh(parameter);
        }

        protected override void OnSelected()
        {
            base.OnSelected();
            // Selecting the tab again re-applies the location from the last valid refresh. Before
            // any such refresh, nothing is set.
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // The dictionary carries the crew id, fore name and surname (the surname goes
                // under the CrewLastName key), plus a NavigateSelectedTab value naming this
                // sub-tab. It is wrapped as navigation details for the Crew module's
                // BioDataNavItem view and passed to SetURL.
                var moduleParam = new System.Collections.Generic.Dictionary<string, object> { { "CrewId", parameter.Entity.CrewId }, { "CrewForeName", parameter.Entity.CrewForeName }, { "CrewLastName", parameter.Entity.CrewSurName }, { "NavigateSelectedTab", "SelectAddressAndContactsSubTab" } };
                PageSourceParameters pageSourceParam = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = moduleParam
                    }
                };

                SetURL(pageSourceParam);
            }
        }

        #region Cleanup
        /// <summary>
        /// Each child has its items cleaned up before the collection itself, and then its field is
        /// nulled, so a second Cleanup call skips it. The same null check guards the stored
        /// parameter.
        /// </summary>
        public override void Cleanup()
        {
            if (_addressCollection != null)
            {
                _addressCollection.CleanupItems();
                _addressCollection.Cleanup();
                _addressCollection = null;
            }

            if (_contactCollection != null)
            {
                _contactCollection.CleanupItems();
                _contactCollection.Cleanup();
                _contactCollection = null;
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
