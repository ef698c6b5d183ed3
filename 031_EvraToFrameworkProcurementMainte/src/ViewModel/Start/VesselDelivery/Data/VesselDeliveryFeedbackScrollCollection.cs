/*
 * Pages supplier vessel delivery feedback from the purchasing data service into view models for a
 * scrolling list. The search criteria live in SupplierRequest, which is created in the
 * constructor. Its property changes refresh the search command's can-execute state. Running the
 * search validates the criteria and refreshes the collection; each page fetch validates again
 * before calling the service. Cleanup detaches the handler before releasing the request.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesselDelivery.Data
{
    public class VesselDeliveryFeedbackScrollCollection : BaseScrollCollection<VesselDeliveryFeedbackDetailResponseViewModel>
    {
        #region Fields
        private VesselDeliveryFeedbackDetailRequestViewModel _supplierRequest;

        private RelayCommand _searchSupplierDeliveryCommand;
        #endregion

        #region Properties

        public VesselDeliveryFeedbackDetailRequestViewModel SupplierRequest
        {
            get { return _supplierRequest; }

            set { Set(() => SupplierRequest, ref _supplierRequest, value); }
        }
        public RelayCommand SearchSupplierDeliveryCommand
        {
            // Created lazily on first read and kept afterwards; Cleanup sets it back to null.
            get { return _searchSupplierDeliveryCommand = _searchSupplierDeliveryCommand ?? new RelayCommand(SearchSupplierDelivery); }
        }
        #endregion

        #region Constructor
        public VesselDeliveryFeedbackScrollCollection(INavigationContext context)
            : base(context, false)
        {
            SupplierRequest = new VesselDeliveryFeedbackDetailRequestViewModel(context, false);
            SupplierRequest.PropertyChanged += SupplierRequest_PropertyChanged;
        }
        public VesselDeliveryFeedbackScrollCollection()
            : base(Default.NavigationContext.DesignContext(), false)



        { }
        #endregion
        #region Methods

        /// <summary>
        /// Does nothing until the command has been read once, so a criteria change alone never
        /// creates the command.
        /// </summary>
        private void SupplierRequest_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            if (_searchSupplierDeliveryCommand != null)
            {
                SearchSupplierDeliveryCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Invalid criteria leave the current list as it is instead of refreshing.
        /// </summary>
        private void SearchSupplierDelivery()
        {
            if (SupplierRequest != null)
            {
                if (SupplierRequest.Validate())
                {
                    Refresh();
                }
            }
        }
        /// <summary>
        /// Without an entity, or with invalid criteria, the fetch returns the empty result. The
        /// paging request and the criteria entity are combined into one core request for the
        /// service call.
        /// </summary>
        protected override async Task<ScrollResult<List<VesselDeliveryFeedbackDetailResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {

            if (SupplierRequest != null && SupplierRequest.Entity != null)
            {
                if (SupplierRequest.Validate())
                {
                    PagedResponse<List<VesselDeliveryFeedbackDetailResponse>> data = new PagedResponse<List<VesselDeliveryFeedbackDetailResponse>>();
                    // A cancelled fetch is swallowed. The code then goes on with whatever data
                    // holds and returns the empty result unless it has items.
                    try
                    {
                        var corePagedRequest = new CorePagedRequest<VesselDeliveryFeedbackDetailRequest>(request, SupplierRequest.Entity);

                        data = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierVesselDeliveryFeedbackPaged(corePagedRequest, token);
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    if (data != null && data.Result != null && data.Result.Any())
                    {
                        // Each response row is wrapped with this collection's navigation context,
                        // and the paging totals from the service are passed through unchanged.
                        var result = data.Result.Select(x => new VesselDeliveryFeedbackDetailResponseViewModel(x, NavigationContext, false)).ToList();
                        return new ScrollResult<List<VesselDeliveryFeedbackDetailResponseViewModel>>(result, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);

                    }

                }
            }
            return ScrollResult<List<VesselDeliveryFeedbackDetailResponseViewModel>>.EmptyResult();
        }
        public override void Cleanup()
        {
            // The handler is detached before the request is cleaned up and dropped, so the
            // released request no longer calls back into this collection.
            if (_supplierRequest != null)
            {
                SupplierRequest.PropertyChanged -= SupplierRequest_PropertyChanged;
                _supplierRequest.Cleanup();
                _supplierRequest = null;
            }
            _searchSupplierDeliveryCommand = null;
            base.Cleanup();
        }

        #endregion


    }
}
