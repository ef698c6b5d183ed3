/*
 * Drives the View Landing Form screen. It reads the vessel id, the landing-form id and a
 * return-to-vessel flag from a navigation dictionary, loads the form's details and then its items
 * from the vessel PMS data service, and pushes both to four tabs. GetDetails must run before
 * GetLandingItems, because the item query is chosen by the status found in the details. After
 * loading, RefreshTabs wraps the stored detail and items in a LandingFormParameter and refreshes
 * the tab collection. Header data for the screen is exposed through LandingDetails.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.LandingForm;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods.ViewLandingForm
{
    public class ViewLandingFormNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// The raw detail and item lists are kept between refreshes so RefreshTabs can hand them to
        /// the tabs.
        /// </summary>
        private LandingFormDetail _details;
        private List<LandingFormItemDetail> _landingItems;      
        private string _vesselId;
        private string _lfdId;
        /// <summary>
        /// Used only to fill IsReturnToVesselIscon on the header view model.
        /// </summary>
        private bool _isReturnToVessel;
        private LandingFormDetailResponseViewModel _landingDetails;
        private TabCollectionViewModel _items;
        #endregion

        #region Public Members
        /// <summary>
        /// Gets LandingFormDetailResponseViewModel property
        /// </summary>
        public LandingFormDetailResponseViewModel LandingDetails
        {
            // Read-only; GetDetails replaces the backing field and raises the change itself.
            get { return _landingDetails; }
        }

        /// <summary>
        /// Gets/Sets Items property
        /// </summary>
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { base.Set(() => Items, ref _items, value); }
        }

       
        #endregion

        #region Constructors

        /// <summary>
        /// This method is the constructor for ViewLandingFormNavigationViewModel with title
        /// </summary>
        public ViewLandingFormNavigationViewModel() : base ("View Landing Form", "View Landing Form", (BaseIconViewModel)null)
        {
        }

        #endregion

        #region Base Implementations
        /// <summary>
        /// Initialise all tabs here
        /// </summary>
        protected override void Initialise()
        {
            // The details, items, attachments and audit-log tabs are created once here, in that
            // order, and get new data on each RefreshAsync.
            Items = new TabCollectionViewModel(NavigationContext, new ViewLandingFormDetailsTabViewModel(NavigationContext), new ViewLandingFormItemsTabViewModel(NavigationContext), new ViewLandingFormAttachmentsTabViewModel(NavigationContext), new ViewLandingFormAuditLogTabViewModel(NavigationContext));            
        }

        /// <summary>
        /// Override the base function to handle the navigation refresh with parameter and refresh tabs
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override async Task RefreshAsync(object parameter)
        {
            // Anything but a Dictionary<string, object> is ignored. Each key is read only if
            // present, so missing keys keep the values from an earlier call.
            var inputParam = parameter as Dictionary<string, object>;
            if (inputParam != null)
            {
                if (inputParam.ContainsKey("VesselId"))
                {
                    _vesselId = Convert.ToString(inputParam["VesselId"]);
                }
                // The key must match the caller's spelling exactly, since ContainsKey compares it
                // as written.
                if (inputParam.ContainsKey("LandingFormIdentier"))
                {
                    _lfdId = Convert.ToString(inputParam["LandingFormIdentier"]);
                }
                if (inputParam.ContainsKey("IsReturnToVessel"))
                {
                    _isReturnToVessel = Convert.ToBoolean(inputParam["IsReturnToVessel"]);
                }
            }

            // Both ids are needed to fetch data. Without them the tabs are still refreshed, using
            // whatever detail and items are already stored, which are null on a first call.
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_lfdId))
            {
                // The earlier token is released and a new one is created; both fetches below share
                // it.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await GetDetails(token);
                // Awaiting the details first matters, because GetLandingItems reads
                // _landingDetails, which GetDetails has just rebuilt.
                await Task.WhenAll(GetLandingItems(token));                
            }

            RefreshTabs();
        }

        /// <summary>
        /// This method is to Refresh all Tabs
        /// </summary>
        private void RefreshTabs()
        {
            // With no tab collection or no tabs, nothing is refreshed.
            if (Items != null && Items.Any())
            {
                // One parameter object carries both the detail and the items into Items.Refresh.
                LandingFormParameter param = new LandingFormParameter(NavigationContext);
                param.LandingFormDetail = _details;
                param.LandingFormItems = _landingItems;

                Items.Refresh(param);
            }            
        }
        #endregion

        #region Data Implementation

        #region GET Implementations

        /// <summary>
        /// Gets Landing Form Details
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetDetails(CancellationToken token)
        {
            AddIsBusy();
            try
            {                
                // A cancelled call leaves _details as it was after any previous load.
                _details = await VMService.DataService.VesselPMSService.GetLandingFormDetail(_vesselId, _lfdId, token);                
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The header model is built from selected fields of the detail. With no detail, an
            // empty header model is created instead.
            if (_details != null)
            {
                _landingDetails = new LandingFormDetailResponseViewModel(new LandingFormDetailResponse
                {
                    StatusId = _details.StatusId,
                    StatusShortCode = _details.StatusShortCode,
                    StatusDescription = _details.StausDescription,
                    ReferenceNumber = _details.LandingFormReferenceNumber,
                    Description = _details.Description,
                    LandingType = _details.TypeDescription,
                    IsReturnToVesselIscon = _isReturnToVessel

                }, NavigationContext, false);

            }
            else
            {
                _landingDetails = new LandingFormDetailResponseViewModel(NavigationContext, false);
            }

            // Needed because LandingDetails has no setter that would raise the change.
            RaisePropertyChanged(() => LandingDetails);
        }

        /// <summary>
        /// Gets Landing Form Items
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetLandingItems(CancellationToken token)
        {
            // Received forms read their items through GetReceiveFormItems; any other status uses
            // GetLandingFormItems.
            if (_landingDetails != null && _landingDetails.StatusId == EnumsHelper.GetKeyValue(LandingFormStatus.Received))
            {
                AddIsBusy();
                try
                {
                    // As in GetDetails, a cancellation keeps the earlier list and busy is still
                    // removed.
                    _landingItems = await VMService.DataService.VesselPMSService.GetReceiveFormItems(_vesselId, _lfdId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            else
            {
                AddIsBusy();
                try
                {
                    _landingItems = await VMService.DataService.VesselPMSService.GetLandingFormItems(_vesselId, _lfdId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        #endregion
        #endregion
        #region Cleanup
        /// <summary>
        /// Cleans up resources used by ViewLandingFormNavigation
        /// </summary>
        public override void Cleanup()
        {
            // The tabs are cleaned first, then the stored data and the header model are released
            // before the base cleanup.
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            _details = null;

            if (_landingItems != null)
            {
                _landingItems.Clear();
                _landingItems = null;
            }
            if (_landingDetails != null)
            {
                _landingDetails.Cleanup();
                _landingDetails = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
