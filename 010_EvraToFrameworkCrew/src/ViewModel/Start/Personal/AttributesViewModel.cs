/*
 * Shows a crew member's attributes as a tab. Refresh takes a scroll item whose entity carries the
 * crew data, stores it, publishes a page URL built from it, and builds and refreshes an
 * AttributesCollectionViewModel for that crew. Selecting the tab republishes the URL from the
 * stored item, and Cleanup releases both the collection and the stored item.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    using System.Collections.Generic;
    using EvraTo.DataServices.Shared.Contracts.Crew;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.Patterns;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.ViewModel.Crew;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// Defines the <see cref="AttributesViewModel" />
    /// </summary>
    public class AttributesViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// The last parameter that had an entity; OnSelected reuses it and Cleanup disposes of it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;

        /// <summary>
        /// Defines the _attributeCollection
        /// </summary>
        private AttributesCollectionViewModel _attributeCollection;

        /// <summary>
        /// Gets or sets the AttributeCollection
        /// </summary>
        public AttributesCollectionViewModel AttributeCollection
        {
            get
            {
                return this._attributeCollection;
            }

            set
            {
                this.Set(() => this.AttributeCollection, ref this._attributeCollection, value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AttributesViewModel"/> class.
        /// </summary>
        /// <param name="context">The context<see cref="INavigationContext"/></param>
        public AttributesViewModel(INavigationContext context)
            : base(context, "ATTRIBUTES", false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AttributesViewModel"/> class.
        /// </summary>
        public AttributesViewModel()
            : base(NavigationContext.DesignContext(), string.Empty, false)
        {
            // Designer preview only: refreshes with an empty crew entity.
            if (this.IsInDesignMode)
            {
                this.Refresh(new BaseScrollItem<CrewWorkingList>() {Entity = new CrewWorkingList() });
            }
        }

        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // A null parameter or entity is ignored, leaving the stored parameter and the existing
            // collection unchanged.
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);

                // A new collection is built on every accepted refresh for the entity's CrewId and
                // is loaded right away.
                this.AttributeCollection = new AttributesCollectionViewModel(this.NavigationContext, parameter.Entity.CrewId);
                this.AttributeCollection.Refresh();
            }
        }
        /// <summary>
        /// The OnSelected
        /// </summary>
        protected override void OnSelected()
        {
            // Selecting the tab again republishes the URL, so the navigation address points at
            // this crew's attributes sub-tab.
            base.OnSelected();            
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // The crew's surname is stored under the key "CrewLastName". NavigateSelectedTab
                // names the attributes sub-tab to open within the Crew module's BioDataNavItem
                // view.
                var objectData = new Dictionary<string, object>
                {
                    { "CrewId", parameter.Entity.CrewId },
                    { "CrewForeName", parameter.Entity.CrewForeName },
                    { "CrewLastName", parameter.Entity.CrewSurName },
                    { "NavigateSelectedTab", "SelectAttributesSubTab" }
                };
                var pageSourceParameters = new PageSourceParameters() { NavigationDetails = new PageSourceNavigationDetails() { ModuleName = "Crew", ViewName = "BioDataNavItem", Param = objectData } };
                this.SetURL(pageSourceParameters);
            }
        }

        /// <summary>
        /// The Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // The collection's items are cleaned up before the collection is cleared and released,
            // and the stored parameter is cleaned up before base cleanup runs.
            if (this._attributeCollection != null)
            {
                this._attributeCollection.CleanupItems();
                this._attributeCollection.Clear();
                this._attributeCollection = null;
            }
            if (this._refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            base.Cleanup();
        }
    }
}
