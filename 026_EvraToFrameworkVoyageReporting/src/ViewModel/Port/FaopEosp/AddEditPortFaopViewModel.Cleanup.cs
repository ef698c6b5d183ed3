/*
 * Tears down this view model when it is no longer needed. It detaches its handlers from child view
 * models and ballast attribute details, calls Cleanup on each child that has one, clears and
 * releases cached lists, nulls commands, stops listening for fuel tank messages, and finally runs
 * the base cleanup. Cleanup calls DettachPropertyChange first, so handlers are removed while the
 * children are still referenced. CleanUpRobDetails is a narrower teardown that unsubscribes,
 * cleans and releases only the FreshWater, LubeOil and WasteRob sections.
 */
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortFaopViewModel : BaseNavigationViewModel
    {
        #region Methods

        /// <summary>
        /// The four child view models are unsubscribed together only when all four are non-null; if
        /// any one of them is null, none of the four is detached here.
        /// </summary>
        private void DettachPropertyChange()
        {
            if (FreshWater != null && LubeOil != null && WasteRob != null && RunningHours != null)
            {
                FreshWater.PropertyChanged -= OnPropertyChanged;
                LubeOil.PropertyChanged -= OnPropertyChanged;
                WasteRob.PropertyChanged -= OnPropertyChanged;
                RunningHours.PropertyChanged -= OnPropertyChanged;
            }

            // Each ballast entry is handled separately, and entries without a
            // PortEventAttributeDetail are skipped. Both handlers are removed so the details no
            // longer call back into this view model.
            if (BallastRobList != null && BallastRobList.Any())
            {
                foreach (var ballast in BallastRobList)
                {
                    if (ballast.PortEventAttributeDetail != null)
                    {
                        ballast.PortEventAttributeDetail.ValueChanged -= OnValueChanged;
                        ballast.PortEventAttributeDetail.ValidateAttribute -= OnValidateAttribute;
                    }
                }
            }
        }
        /// <summary>
        /// Unlike the all-or-nothing check in DettachPropertyChange, each section has its own null
        /// check, so a missing one does not stop the others. Each handler is removed before
        /// Cleanup, and the property is nulled so a later call skips it.
        /// </summary>
        private void CleanUpRobDetails()
        {
            if (FreshWater != null)
            {
                FreshWater.PropertyChanged -= OnPropertyChanged;
                FreshWater.Cleanup();
                FreshWater = null;
            }
            if (LubeOil != null)
            {
                LubeOil.PropertyChanged -= OnPropertyChanged;
                LubeOil.Cleanup();
                LubeOil = null;
            }
            if (WasteRob != null)
            {
                WasteRob.PropertyChanged -= OnPropertyChanged;
                WasteRob.Cleanup();
                WasteRob = null;
            }
        }

        /// <summary>
        /// Order matters here. Handlers are detached first, then children are cleaned and released,
        /// then caches and commands are dropped, the messenger registration is removed, and the
        /// base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            // This runs before any child is nulled, because once a reference is gone its handler
            // can no longer be removed through it.
            DettachPropertyChange();            

            // Commands are simply dropped; nothing here unsubscribes from them.
            _saveCommand = null;
            _saveAsDraftCommand = null;
            _loadEcdisCommand = null;
            _portCallHeaderDetailForEdit = null;
            if (SecurityList != null)
            {
                SecurityList.Clear();
                SecurityList = null;
            }
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            if (PortDetails != null)
            {
                PortDetails.Cleanup();
                PortDetails = null;
            }
            // No handler is removed in these blocks; detaching from these sections is left to
            // DettachPropertyChange above.
            if (WasteRob != null)
            {
                WasteRob.Cleanup();
                WasteRob = null;
            }
            if (FreshWater != null)
            {
                FreshWater.Cleanup();
                FreshWater = null;
            }
            if (LubeOil != null)
            {
                LubeOil.Cleanup();
                LubeOil = null;
            }
            if (RunningHours != null)
            {
                RunningHours.Cleanup();
                RunningHours = null;
            }
            if(VesselDraft != null)
            {
                VesselDraft.Cleanup();
                VesselDraft = null;
            }

            // BallastRobList has its own Cleanup. The handlers on its entries' attribute details
            // were already removed by DettachPropertyChange.
            if(BallastRobList != null)
            {
                BallastRobList.Cleanup();
                BallastRobList = null;
            }
            // This child is unsubscribed from both PropertyChanged and SaveExecuted before its own
            // Cleanup, so neither event can reach this instance afterwards.
            if (PortEventDetails != null)
            {
                PortEventDetails.PropertyChanged -= OnPropertyChanged;
                PortEventDetails.SaveExecuted -= PortEventDetailsSaveExecuted;
                PortEventDetails.Cleanup();
                PortEventDetails = null;
            }
            // Each cached list is emptied with Clear and then released. A list that is already
            // null is skipped, so repeated calls do nothing here.
            if (_fuelTypes != null)
            {
                _fuelTypes.Clear();
                _fuelTypes = null;
            }
            if (_wasteTypes != null)
            {
                _wasteTypes.Clear();
                _wasteTypes = null;
            }
            if (_freshWaterTypes != null)
            {
                _freshWaterTypes.Clear();
                _freshWaterTypes = null;
            }
            if (_lubeOilTypes != null)
            {
                _lubeOilTypes.Clear();
                _lubeOilTypes = null;
            }
            if (_ballastTypes != null)
            {
                _ballastTypes.Clear();
                _ballastTypes = null;
            }
            if (_consumptionCategoryAttributes != null)
            {
                _consumptionCategoryAttributes.Clear();
                _consumptionCategoryAttributes = null;
            }
            if (_freshWaterRobBreakDowns != null)
            {
                _freshWaterRobBreakDowns.Clear();
                _freshWaterRobBreakDowns = null;
            }
            if (_lubeOilRobBreakDowns != null)
            {
                _lubeOilRobBreakDowns.Clear();
                _lubeOilRobBreakDowns = null;
            }
            if (_wasteRobBreakDowns != null)
            {
                _wasteRobBreakDowns.Clear();
                _wasteRobBreakDowns = null;
            }
            if (_ballastBreakDowns != null)
            {
                _ballastBreakDowns.Clear();
                _ballastBreakDowns = null;
            }
            // _robGradeFuels has a Cleanup method, so it is cleaned rather than cleared.
            if (_robGradeFuels != null)
            {
                _robGradeFuels.Cleanup();
                _robGradeFuels = null;
            }
            // _eospDetails is only released; it is neither cleared nor cleaned.
            if (_eospDetails != null)
            {
                _eospDetails = null;
            }
            if (_bunkerEventsList != null)
            {
                _bunkerEventsList.Clear();
                _bunkerEventsList = null;
            }
            if (_vesselInIceConditionList != null)
            {
                _vesselInIceConditionList.Clear();
                _vesselInIceConditionList = null;
            }
            _addFuelTankCommand = null;
            if (RefreshPendingReview != null)
            {
                RefreshPendingReview = null;
            }
            // The token, ID, and the handler, GetNewFuelData, must match the registration for the
            // default messenger to remove it. After this, List<VoyageFuelTankDetail> messages sent
            // with that token no longer reach this instance.
            Messenger.Default.Unregister<List<VoyageFuelTankDetail>>(this, ID, GetNewFuelData);
            HeaderDates = null;
            // The base cleanup runs after this class has released its own state.
            base.Cleanup();
        }

        #endregion Methods
    }
}
