/*
 * Shows the item list of a catalogue in a mandatory "ITEMS" tab. A single item collection is
 * created on first refresh and reused, and each refresh re-filters it by the catalogue id, sets
 * its catalogue name and reloads it.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using System;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Items
{
    public class EntityCatalogueItemsTabViewModel : TabItemViewModel<EntCatalogueHeaderDetailViewModel>
    {
        #region Fields
        private EntityCatalogueItemCollectionViewModel _catalogueItems;
        #endregion Fields

        #region Properties

        public EntityCatalogueItemCollectionViewModel CatalogueItems
        {
            get { return _catalogueItems; }
            set { Set(() => CatalogueItems, ref _catalogueItems, value); }
        }

        #endregion Properties

        #region Constructor
        public EntityCatalogueItemsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "ITEMS", isMandatory: true)
        { }
        #endregion Constructor

        #region Methods

        #region Public
        public override void Refresh(EntCatalogueHeaderDetailViewModel parameter)
        {
            if (parameter != null)
            {
                // Created once and reused, so later refreshes only change the filter and reload.
                if (CatalogueItems == null) { CatalogueItems = new EntityCatalogueItemCollectionViewModel(NavigationContext); }
                // A blank id leaves whatever filter an earlier refresh applied.
                if (!string.IsNullOrWhiteSpace(parameter.EchId)) { CatalogueItems.SetFilter(parameter.EchId); }

                CatalogueItems.CatalogName = parameter.Name;

                CatalogueItems.Refresh();
            }
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            if (_catalogueItems != null) { _catalogueItems.Cleanup(); _catalogueItems = null; }
            base.Cleanup();
        }
        #endregion Public

        #region Private
        #region Void Methods
        #endregion Void Methods

        #region Return Methods
        #endregion Return Methods
        #endregion Private
        #endregion Methods
    }
}
