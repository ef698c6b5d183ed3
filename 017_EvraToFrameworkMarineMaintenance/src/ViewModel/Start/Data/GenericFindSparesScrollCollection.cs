/*
 * Pages generic spare search results into a scrolling, selectable list, using the search request
 * last stored by RefreshSparesDetails. GetItems runs for each page, calls the PMS library
 * service's FindGenericSpares, and wraps each returned spare in a row view model. A single-item
 * selection change is broadcast through the MvvmLight messenger and the SelectedItemChanged event,
 * and a multi-item change goes to the OnSelectedItemsChange callback; both kinds then invoke
 * OnSparesSelected. The parameterless constructor fills the list with sample spares only in design
 * mode. Cleanup drops the request and detaches the callbacks and event handlers before the base
 * cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class GenericFindSparesScrollCollection : BaseScrollCollection<GenericSpareSearchResponseViewModel>
    {
        #region variables & Constructors

        /// <summary>
        /// Search criteria used by GetItems, set only through RefreshSparesDetails and cleared by
        /// Cleanup; while it is null, pages load empty without calling the service.
        /// </summary>
        private GenericSpareSearchRequest _sparePartRequest;
        /// <summary>
        /// When this holds ids, rows with a matching SpareId in each loaded page are still listed
        /// but marked not selectable.
        /// </summary>
        private List<string> _addedPartIds;
        public event EventHandler SelectedItemChanged;
        /// <summary>
        /// Invoked by RaiseCommandChanges after every single or multiple selection change.
        /// </summary>
        public Action OnSparesSelected;
        /// <summary>
        /// Receives a new list built from the current selection each time the multi-selection
        /// changes.
        /// </summary>
        public Action<List<GenericSpareSearchResponseViewModel>> OnSelectedItemsChange;
        public Action UpdateSummaryStats;

        public GenericFindSparesScrollCollection(INavigationContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Design-time constructor: the base gets a design navigation context, and only in design
        /// mode are six sample spares added for the designer.
        /// </summary>
        public GenericFindSparesScrollCollection()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                INavigationContext context = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                AddDummySpares(context);
            }
        }

        #endregion

        #region Fields & Events

        #endregion

        #region Override Methods

        protected override void OnSelectedItemChanged()
        {
            // The message carries the selected item and the navigation context ID, or null when
            // there is no context, so receivers can tell which screen it came from.
            Messenger.Default.Send(new SelectionMessage<GenericSpareSearchResponseViewModel>(SelectedItem, this.NavigationContext != null ? this.NavigationContext.ID : null));
            RaiseCommandChanges();
            if (SelectedItemChanged != null)
            {
                SelectedItemChanged(this, EventArgs.Empty);
            }
        }


        protected override void OnSelectedItemsChanged(IEnumerable<GenericSpareSearchResponseViewModel> items)
        {
            if (OnSelectedItemsChange != null)
            {
                OnSelectedItemsChange(items.ToList());
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// The result stays null when no request is set or the call is cancelled, and the code
        /// below turns that into an empty page.
        /// </summary>
        protected override async Task<ScrollResult<List<GenericSpareSearchResponseViewModel>>> GetItems(PagedRequest request,
            CancellationToken token)
        {
            PagedResponse<List<GenericSpareSearchResponse>> result = null;

            // The busy count is raised before the call and lowered in finally, so a cancelled or
            // failed request still releases the busy state.
            AddIsBusy();
            try
            {
                if (_sparePartRequest != null)
                {
                    result = await VMService.DataService.PMSLibraryService.FindGenericSpares(_sparePartRequest, request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A missing response, a null result list and an empty page all give the same empty
            // result.
            if (result != null && result.Result != null && result.Result.Any())
            {
                var data = result.Result.Select(x => new GenericSpareSearchResponseViewModel(x, NavigationContext, true)).ToList();

                if (_addedPartIds != null && _addedPartIds.Any())
                {
                    // For example, if the ids include "CPSS00000747", that spare's row is kept in
                    // the page but gets IsPartSelectable set to false.
                    data.Where(y => _addedPartIds.Contains(y.SpareId)).ToList().ForEach(x => x.IsPartSelectable = false);
                }

                // The paging figures from the service are cast to int and passed on with the page
                // data so the base collection can continue scrolling.
                return new ScrollResult<List<GenericSpareSearchResponseViewModel>>(data, (int)result.TotalPages,
                    (int)result.TotalRecords, (int)result.PageSize, (int)result.PageNumber);
            }
            else
            {
                return ScrollResult<List<GenericSpareSearchResponseViewModel>>.EmptyResult();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Adds fixed sample rows built from hand-filled responses, so the designer shows a
        /// populated list without a service.
        /// </summary>
        private void AddDummySpares(INavigationContext context)
        {
            Add(new GenericSpareSearchResponseViewModel(new GenericSpareSearchResponse()
            {
                ComponentName = "Main Engine",
                VesselInventoryName = "O ring",
                MakerReferenceNumber = "036963",
                DrawingPosition = "E43123",
                MeasurementUnit = "pc",
                TechnicalMinimumStock = 3,
                MappedComponentsCount = 1,
                IsCertificateRequired = false,
                IsDangerousGoods = false,
                IsCritical = true,
                SpareId = "CPSS00002119",
            }, context));

            Add(new GenericSpareSearchResponseViewModel(new GenericSpareSearchResponse()
            {
                ComponentName = "Main Engine",
                VesselInventoryName = "BUSHING",
                MakerReferenceNumber = "90902-0132 / 085",
                DrawingPosition = "90902-0132 / 085",
                MeasurementUnit = "pc",
                IsCertificateRequired = false,
                MappedComponentsCount = 4,
                MinimumStock = 0,
                SpareId = "CPSS00000747",
            }, context));

            Add(new GenericSpareSearchResponseViewModel(new GenericSpareSearchResponse()
            {
                ComponentName = "Cylinder Unit 1",
                VesselInventoryName = "BACK-UP RING(P115)",
                MakerReferenceNumber = "J29-000458-0 \\ T60-3",
                DrawingPosition = "J29-000458-0 \\ T60-3",
                MeasurementUnit = "pc",
                IsCertificateRequired = false,
                MappedComponentsCount = 1,
                IsDangerousGoods = false,
                MinimumStock = 0,
                SpareId = "CPSS00004025",
            }, context));


            Add(new GenericSpareSearchResponseViewModel(new GenericSpareSearchResponse()
            {
                ComponentName = "Aux Engine No. 1",
                VesselInventoryName = "Back Up Ring For manifold Block",
                MakerReferenceNumber = "N76-367-0002-14",
                DrawingPosition = "N-76-V10-0480 / Part No 16",
                MeasurementUnit = "pc",
                IsCertificateRequired = false,
                MappedComponentsCount = 4,
                MinimumStock = 2,
                SpareId = "CPSS00004305",
            }, context));


            Add(new GenericSpareSearchResponseViewModel(new GenericSpareSearchResponse()
            {
                ComponentName = "Main Generator No. 1",
                VesselInventoryName = "3/2- WAY VALVE (POS NO-33)",
                MakerReferenceNumber = "REXROTH 3710200000",
                DrawingPosition = "A13-004453-6",
                MeasurementUnit = "pc",
                IsCertificateRequired = false,
                MappedComponentsCount = 8,
                IsDangerousGoods = false,
                MinimumStock = 2,
                SpareId = "CPSS00006568",
            }, context));


            Add(new GenericSpareSearchResponseViewModel(new GenericSpareSearchResponse()
            {
                ComponentName = "Main Engine 1",
                VesselInventoryName = "Adapter BSP to NPT",
                MakerReferenceNumber = "CTH Instruments",
                DrawingPosition = "231SEQ",
                MeasurementUnit = "cube",
                IsCritical = true,
                TechnicalMinimumStock = 2,
                OperationalMinimumStock = null,
                MappedComponentsCount = 4,
                IsCertificateRequired = true,
                IsDangerousGoods = true,
                SpareId = "GLAS08309306",
            }, context));
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Only stores the request and loads nothing itself; the next GetItems call uses it.
        /// </summary>
        public void RefreshSparesDetails(GenericSpareSearchRequest spareRequest)
        {
            _sparePartRequest = spareRequest;
        }

        #endregion

        #region Others

        #endregion

        #region Command Methods

        /// <summary>
        /// Invokes OnSparesSelected if a handler is set.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (OnSparesSelected != null)
            {
                OnSparesSelected();
            }
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Clears the request, nulls every callback and unsubscribes all event handlers, so
        /// subscribers no longer hold references through this collection.
        /// </summary>
        public override void Cleanup()
        {
            if (_sparePartRequest != null)
            {
                _sparePartRequest = null;
            }

            if (OnSparesSelected != null)
            {
                OnSparesSelected = null;
            }

            if (OnSelectedItemsChange != null)
            {
                OnSelectedItemsChange = null;
            }
            
            if (UpdateSummaryStats != null)
            {
                UpdateSummaryStats = null;
            }

            if (SelectedItemChanged != null)
            {
                // Each delegate in the invocation list is removed one by one, and the event is
                // then set to null.
                foreach (var act in SelectedItemChanged.GetInvocationList())
                {
                    SelectedItemChanged -= (EventHandler)act;
                }

                SelectedItemChanged = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
