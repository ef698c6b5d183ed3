/*
 * Loads and holds the detail view for one selected spare part search result. Refresh fetches the
 * part's details by the entity's EpiId through the purchasing data service and wraps them in a
 * detail view model. It then appends the part's locations and mapped components to two observable
 * collections, which are created on first use and kept afterwards. Reset releases the detail view
 * model and cleans the collections between loads. Cleanup releases everything and then the base
 * class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares
{
    public class EntitySpareDetailsViewModel : BaseDetailsViewModel<SearchEntitySparePartResponseViewModel>
    {
        private EntityInventorySparePartDetailViewModel _sparePartDetails;
        private SpecialisedObservableCollection<EntityInventoryLocation> _locationDetails;
        private SpecialisedObservableCollection<EntityMappedComponentDetail> _mappedComponents;

        public EntityInventorySparePartDetailViewModel SparePartDetails
        {
            get { return _sparePartDetails; }
            set { Set(() => SparePartDetails, ref _sparePartDetails, value); }
        }
        public SpecialisedObservableCollection<EntityInventoryLocation> LocationDetails
        {
            get { return _locationDetails; }
            set { Set(() => LocationDetails, ref _locationDetails, value); }
        }
        public SpecialisedObservableCollection<EntityMappedComponentDetail> MappedComponents
        {
            get { return _mappedComponents; }
            set { Set(() => MappedComponents, ref _mappedComponents, value); }
        }
        /// <summary>
        /// isVisible is written straight into the base IsVisible, so the caller sets the initial
        /// visibility at construction.
        /// </summary>
        public EntitySpareDetailsViewModel(INavigationContext context, bool isVisible) : base(context)
        {
            IsVisible = isVisible;
        }
        /// <summary>
        /// With a null entity or a blank EpiId the service is not called. In that case, and when
        /// the call is cancelled, sparePartDetail stays null and an empty detail view model is
        /// published instead.
        /// </summary>
        protected override async Task Refresh(SearchEntitySparePartResponseViewModel entity, CancellationToken token)
        {
            EntityInventorySparePartDetail sparePartDetail = null;
            if (entity != null && !string.IsNullOrWhiteSpace(entity.EpiId))
            {
                // The busy counter is paired with RemoveIsBusy in finally, so it is released even
                // when the call is cancelled or throws an exception that is not caught here.
                AddIsBusy();
                try
                {
                    sparePartDetail = await VMService.DataService.PurchasingDataserviceAPI.GetEntitySparePartDetails(entity.EpiId, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (sparePartDetail != null)
            {
                SparePartDetails = new EntityInventorySparePartDetailViewModel(sparePartDetail, NavigationContext);
            }
            else
            {
                SparePartDetails = new EntityInventorySparePartDetailViewModel(NavigationContext);
            }
            // The collections are created only once, and later refreshes add to the same
            // instances. Reset cleans these collections but does not replace them.
            if (LocationDetails == null)
            {
                LocationDetails = new SpecialisedObservableCollection<EntityInventoryLocation>(NavigationContext);
            }
            if (MappedComponents == null)
            {
                MappedComponents = new SpecialisedObservableCollection<EntityMappedComponentDetail>(NavigationContext);
            }
            if (sparePartDetail != null)
            {
                // Null or empty lists from the service are skipped, which leaves the collections
                // untouched.
                if (sparePartDetail.Locations != null && sparePartDetail.Locations.Any())
                {
                    LocationDetails.AddRange(sparePartDetail.Locations);
                }
                if (sparePartDetail.MappedComponents != null && sparePartDetail.MappedComponents.Any())
                {
                    MappedComponents.AddRange(sparePartDetail.MappedComponents);
                }
            }
        }
        /// <summary>
        /// SparePartDetails is nulled through the property so bindings are notified. The collection
        /// objects are only cleaned and keep their references for the next Refresh.
        /// </summary>
        protected override void Reset()
        {
            if (SparePartDetails != null)
            {
                SparePartDetails.Cleanup();
                SparePartDetails = null;
            }
            if (MappedComponents != null)
            {
                MappedComponents.Cleanup();
            }
            if (LocationDetails != null)
            {
                LocationDetails.Cleanup();
            }
        }

        /// <summary>
        /// Works on the backing fields, so no change notifications are raised during teardown. Each
        /// member is cleaned before it is dropped, and the base class is cleaned last.
        /// </summary>
        public override void Cleanup()
        {
            if (_sparePartDetails != null)
            {
                _sparePartDetails.Cleanup();
                _sparePartDetails = null;
            }
            if (_mappedComponents != null)
            {
                _mappedComponents.Cleanup();
                _mappedComponents = null;
            }
            if (_locationDetails != null)
            {
                _locationDetails.Cleanup();
                _locationDetails = null;
            }
            base.Cleanup();
        }
    }
}
