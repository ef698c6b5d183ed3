/*
 * Supplies pages of procurement dashboard items for a scrolling collection, filtered by the
 * currently selected user menu item. GetItems decides which total the summary shows from the
 * selection's type, sends the page request plus the selection to the vessel purchasing API, and
 * wraps each returned item in a ProcurementLandingPageItemViewModel. SummaryType and
 * SummaryTypeText are rewritten on every GetItems call, so they reflect the last page requested.
 * Cleanup drops the selection before base cleanup.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class ProcurementDashboardScrollCollectionViewModel : BaseScrollCollection<ProcurementLandingPageItemViewModel>
    {
        #region Private Fields
        /// <summary>
        /// Every fetch depends on this; while it is null GetItems returns an empty result and the
        /// summary becomes Undefined.
        /// </summary>
        private UserMenuItem _selectedMenuItem;
        private UserMenuItemType _summaryType;
        private string _summaryTypeText;
        #endregion

        #region Public Properties

        public UserMenuItem SelectedMenuItem
        {
            get => _selectedMenuItem;
            set => Set(() => SelectedMenuItem, ref _selectedMenuItem, value);
        }

        public UserMenuItemType SummaryType { get => _summaryType; set => Set(() => SummaryType, ref _summaryType, value); }
        public string SummaryTypeText { get => _summaryTypeText; set => Set(() => SummaryTypeText, ref _summaryTypeText, value); }


        #endregion

        #region Constructor

        public ProcurementDashboardScrollCollectionViewModel(INavigationContext context) : base(context, false)
        {

        }


        /// <summary>
        /// Returns the items with the response's paging figures, or an empty result when there is
        /// no selection, the call was cancelled, or the response or its Result is null.
        /// </summary>
        protected override async Task<ScrollResult<List<ProcurementLandingPageItemViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<ProcurementLandingPageItem>> response = null;
            if (SelectedMenuItem != null)
            {
                // A Vessel selection summarises by VesselTotalPrice; every other menu item type,
                // including Undefined, summarises by OrderTotalPrice.
                if (SelectedMenuItem.UserMenuItemType == UserMenuItemType.Vessel)
                {
                    SummaryType = UserMenuItemType.VesselTotalPrice;

                }
                else
                {
                    SummaryType = UserMenuItemType.OrderTotalPrice;
                }

                SummaryTypeText = SummaryType.GetDescription();
                UserMenuItemPagedRequest menuRequest = new() { pagedRequest = request, filterRequest = SelectedMenuItem };

                // RemoveIsBusy sits in finally so the busy marker is released even when the API
                // call throws or is cancelled.
                AddIsBusy();
                try
                {
                    // Cancellation is swallowed and leaves response null, so it ends in the empty
                    // result below; other exceptions still propagate.
                    response = await VMService.DataService.SSVesselPurchasingAPI.GetProcurementDashboardDetail(menuRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null && response.Result != null)
                {
                    var vesselOrders = response.Result?.Select(x => new ProcurementLandingPageItemViewModel(x, NavigationContext)).ToList();
                    if (vesselOrders != null && vesselOrders.Any())
                    {
                        // Each wrapper's derived properties are refreshed once it has been built.
                        vesselOrders.ForEach(x => x.UpdateProperties());
                    }
                    return new ScrollResult<List<ProcurementLandingPageItemViewModel>>(vesselOrders, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
                // A failed or empty fetch resets the summary so it does not keep a total type for
                // data that was not loaded.
                SummaryType = UserMenuItemType.Undefined;
                SummaryTypeText = SummaryType.GetDescription();
                return ScrollResult<List<ProcurementLandingPageItemViewModel>>.EmptyResult();


            }
            else
            {
                // Without a selection nothing is fetched.
                SummaryType = UserMenuItemType.Undefined;

            }
            SummaryTypeText = SummaryType.GetDescription();
            return ScrollResult<List<ProcurementLandingPageItemViewModel>>.EmptyResult();
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // The field is cleared directly, so no change notification is raised during cleanup.
            if (_selectedMenuItem != null)
            {
                _selectedMenuItem = null;
            }

            base.Cleanup();

        }

        #endregion
    }

}
