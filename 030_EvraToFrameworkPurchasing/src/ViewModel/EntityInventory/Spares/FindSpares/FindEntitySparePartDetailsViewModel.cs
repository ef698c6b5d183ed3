/*
 * Loads the full details of a spare part picked from a search result and exposes them as three
 * bindable pieces: a details view model, the part's mapped components and its stock locations.
 * Refresh overrides the base details hook. It receives the selected search row and a cancellation
 * token, fetches the part by its EpiId while the view is marked busy, and replaces properties only
 * when data comes back. Cleanup tears down each held object before the base cleanup runs, and
 * nulls it so a repeated call does nothing.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.FindSpares
{
    /// <summary>
    /// Details pane for one spare part search row; its properties stay null until a Refresh call
    /// finds a matching part.
    /// </summary>
    public class FindEntitySparePartDetailsViewModel : BaseDetailsViewModel<SearchEntitySparePartResponseViewModel>
    {
        /// <summary>
        /// Wraps the fetched detail DTO; created fresh on each successful Refresh, and owned here
        /// so Cleanup can release it.
        /// </summary>
        private ENTInventorySparepartDetailsViewModel _spareDetails;

        private SpecialisedObservableCollection<EntityInventoryLocation> _locationDetails;

        private SpecialisedObservableCollection<EntityMappedComponentDetail> _mappedComponents;

        #region Properties



        public ENTInventorySparepartDetailsViewModel SpareDetails
        {
            get { return _spareDetails; }
            set { Set(() => SpareDetails, ref _spareDetails, value); }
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

        #endregion


        /// <summary>
        /// Starts hidden; nothing in this class sets IsVisible back to true.
        /// </summary>
        public FindEntitySparePartDetailsViewModel(INavigationContext context)
            : base(context)
        {
            IsVisible = false;
        }

        #region Methods    

        /// <summary>
        /// A null entity, or one with a blank or whitespace EpiId, makes no call and leaves the
        /// previously shown details in place.
        /// </summary>
        protected override async Task Refresh(SearchEntitySparePartResponseViewModel entity, CancellationToken token)
        {
            ENTInventorySparepartDetails sparePartDetail = null;
            if (entity != null)
            {
              

                if (!string.IsNullOrWhiteSpace(entity.EpiId))
                {
                    // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy
                    // state is cleared even when the fetch throws.
                    AddIsBusy();
                    try
                    {
                        // The token lets a newer selection cancel this fetch; the
                        // OperationCanceledException is swallowed below, leaving sparePartDetail
                        // null so nothing is replaced.
                        sparePartDetail = await VMService.DataService.PurchasingDataserviceAPI.GetSparePartDetailsByEpiId(entity.EpiId, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // Only a non-null result replaces SpareDetails; the previous details view
                    // model is not cleaned up here before it is overwritten.
                    if (sparePartDetail != null)
                    {
                        SpareDetails = new ENTInventorySparepartDetailsViewModel(sparePartDetail, NavigationContext);
                        // A null list from the service keeps whatever collection was shown before,
                        // rather than clearing it.
                        if (sparePartDetail.MappedComponents != null)
                        {
                           MappedComponents = new SpecialisedObservableCollection<EntityMappedComponentDetail>(NavigationContext, sparePartDetail.MappedComponents);
                        }


                        if (sparePartDetail.Locations != null)
                        {
                            LocationDetails = new SpecialisedObservableCollection<EntityInventoryLocation>(NavigationContext, sparePartDetail.Locations);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Nothing is cleared on reset; the bound properties keep their last values.
        /// </summary>
        protected override void Reset()
        {

        }

        #endregion

        /// <summary>
        /// Works on the backing fields rather than the properties, so no property-changed
        /// notifications are raised while tearing down.
        /// </summary>
        public override void Cleanup()
        {
            #region Properties            

          

            if (_spareDetails != null)
            {
                _spareDetails.Cleanup();
                _spareDetails = null;
            }

            if (_locationDetails != null)
            {
                _locationDetails.Cleanup();
                _locationDetails = null;
            }


            if (_mappedComponents != null)
            {
                _mappedComponents.Cleanup();
                _mappedComponents = null;
            }
            #endregion

            base.Cleanup();
        }
    }
}
