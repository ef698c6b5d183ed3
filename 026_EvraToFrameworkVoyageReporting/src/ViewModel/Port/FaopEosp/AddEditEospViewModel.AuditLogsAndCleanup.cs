/*
 * Part of the EOSP add/edit view model: it loads two vessel settings that can reveal the delay
 * details, loads the audit log for the current EOSP record, and tears the view model down. The
 * SHDELAY vessel-specific attribute and the VENDO1008 vessel attribute lookup are checked
 * separately, and each can only set IsVisibleDelayDetails to true, never back to false. Each load
 * wraps its service call in AddIsBusy and RemoveIsBusy and ignores OperationCanceledException, so
 * a cancelled load leaves its result at the default. Cleanup removes event handlers, cleans up and
 * nulls child view models, clears cached lists, unregisters from the messenger and then runs the
 * base cleanup.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.View.Port.FaopEosp;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditEospViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Fetch vessel specfifc attribute for value
        /// </summary>
        /// <param name="vesselId"></param>
        /// <returns></returns>
        private async System.Threading.Tasks.Task GetVesselSpecificAttributesAsync(string vesselId, CancellationToken token)
        {
            // AddIsBusy is paired with the RemoveIsBusy in the finally block, so the busy state is
            // released even when the service call throws something other than cancellation.
            AddIsBusy();

            // Only the SHDELAY attribute is requested, so at most that one attribute type is
            // expected back.
            List<VesselSpecificAttributeType> permissionList = new List<VesselSpecificAttributeType>()
            {
                 VesselSpecificAttributeType.SHDELAY
            };

            List<Contracts.Custom.Common.VesselSpecificAttribute> attributeList = null;

            try
            {
                // A blank vessel id skips the call, and attributeList stays null, so the
                // visibility check below does nothing.
                if (!String.IsNullOrWhiteSpace(vesselId))
                {
                    attributeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest()
                    {
                        VesselId = vesselId,
                        AttributeType = permissionList
                    }, token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // After cancellation attributeList is still null, so this check is skipped. Any other
            // exception leaves the method once RemoveIsBusy has run, and the visibility is not
            // changed.
            if (attributeList != null && attributeList.Any(attribute => attribute.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.SHDELAY)))
            {
                Contracts.Custom.Common.VesselSpecificAttribute specificAttribute = attributeList.FirstOrDefault(attribute => attribute.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.SHDELAY));
                // A null or false ValueBit counts as false. For example, ValueBit = null leaves
                // IsVisibleDelayDetails as it was.
                bool attributeValue = specificAttribute != null && specificAttribute.ValueBit.HasValue && specificAttribute.ValueBit.Value;
                // Only a true value changes anything. A false value does not hide details that
                // GetVesAttributeLookupAsnc has already made visible.
                if (attributeValue)
                {
                    IsVisibleDelayDetails = true;
                }
            }

        }

        /// <summary>
        /// Second source for the delay details visibility: the VENDO1008 vessel attribute lookup,
        /// whose Name holds a boolean as text.
        /// </summary>
        public async System.Threading.Tasks.Task GetVesAttributeLookupAsnc(CancellationToken token)
        {
            AddIsBusy();
            List<string> enumList = new List<string>() { EnumsHelper.GetKeyValue(VesselAttributeLookup.VENDO1008) };
            // The response starts as an empty list, so a cancelled call skips the check below. The
            // null test at the check covers a service that returns null.
            List<VesselAttributeLookupResponse> response = new List<VesselAttributeLookupResponse>();
            try
            {
                response = await VMService.DataService.SSMarineAPI.GetVesselAttributeLookup(enumList, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookup.VENDO1008)))
            {
                var item = response.FirstOrDefault(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookup.VENDO1008));
                // Name is lowercased before the comparison, so "True" and "TRUE" both match. The
                // entry must also be active: "true" with IsActive null or false changes nothing.
                if (item != null && !string.IsNullOrWhiteSpace(item.Name) && item.Name.ToLower() == "true" && item.IsActive.HasValue && item.IsActive.Value)
                {
                    IsVisibleDelayDetails = true;
                }
            }
        }

        private async System.Threading.Tasks.Task GetVoyageAuditLogs(CancellationToken token)
        {
            // The record id and vessel id come from the navigation parameter. When _parameter is
            // null both ids are null, and the guard below skips the call.
            PosAuditLogDetailRequest request = new PosAuditLogDetailRequest()
            {
                LogTableNameId = EnumsHelper.GetKeyValue(PosLogTableName.PortCallEospPos),
                RecordId = _parameter?.PosId,
                VesselId = _parameter?.VesselId
            };

            List<PosAuditLogDetail> logs = new List<PosAuditLogDetail>();

            AddIsBusy();

            try
            {
                // Both ids must be non-blank before the audit log service is called; otherwise
                // logs stays an empty list.
                if (request != null && !String.IsNullOrWhiteSpace(request.RecordId) && !String.IsNullOrWhiteSpace(request.VesselId))
                {
                    logs = await VMService.DataService.VesselServiceCoreAPI.GetVoyageEventAuditLog(request, token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                // This call sits in a finally, so it is reached after a completed, cancelled or
                // failed service call.
                RemoveIsBusy();
            }

            // _logs is replaced only when at least one entry comes back. An empty result or a
            // cancelled call keeps the previous _logs.
            if (logs != null && logs.Any())
            {
                // Sorted newest first by LogDateLocal, so the most recent change comes first.
                _logs = logs.OrderByDescending(x => x.LogDateLocal).ToList();
            }
        }

        /// <summary>
        /// Removes the handlers from the ROB sections and ballast rows. The four ROB sections are
        /// unsubscribed together, and only when all four are non-null.
        /// </summary>
        private void DettachPropertyChange(){

            if (this.FreshWater != null && this.LubeOil != null && this.WasteRob != null && this.RunningHours != null)
            {
                this.FreshWater.PropertyChanged -= OnPropertyChanged;
                this.LubeOil.PropertyChanged -= OnPropertyChanged;
                this.WasteRob.PropertyChanged -= OnPropertyChanged;
                this.RunningHours.PropertyChanged -= OnPropertyChanged;

            }
            // For each ballast row that has a PortEventAttributeDetail, both the ValueChanged and
            // the ValidateAttribute handlers are removed.
            if(this.BallastRobList != null && this.BallastRobList.Any()){
                foreach (var ballastItem in this.BallastRobList)
                {
                    if (ballastItem.PortEventAttributeDetail != null)
                    {
                        ballastItem.PortEventAttributeDetail.ValueChanged -= OnValueChanged;
                        ballastItem.PortEventAttributeDetail.ValidateAttribute -= OnValidateAttribute;
                    }
                }
            }
        }
        /// <summary>
        /// For fresh water, lube oil and waste, removes the PropertyChanged handler, cleans the
        /// section up and nulls the property. RunningHours is not touched here.
        /// </summary>
        private void CleanUpRobDetails()
        {
            if (this.FreshWater != null)
            {
                this.FreshWater.PropertyChanged -= OnPropertyChanged;
                this.FreshWater.Cleanup();
                this.FreshWater = null;
            }

            if (this.LubeOil != null)
            {
                this.LubeOil.PropertyChanged -= OnPropertyChanged;
                this.LubeOil.Cleanup();
                this.LubeOil = null;
            }

            if (this.WasteRob != null)
            {
                this.WasteRob.PropertyChanged -= OnPropertyChanged;
                this.WasteRob.Cleanup();
                this.WasteRob = null;
            }
        }

        /// <summary>
        /// Handlers are detached first, while the child objects are still referenced. After that
        /// they are cleaned up and dropped.
        /// </summary>
        public override void Cleanup()
        {
            DettachPropertyChange();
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

            // These ROB blocks do not remove PropertyChanged themselves. That is done only by
            // DettachPropertyChange at the start, and only when all four sections existed.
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

            if (VesselDraft != null)
            {
                VesselDraft.Cleanup();
                VesselDraft = null;
            }

            if (BallastRobList != null)
            {
                // The handlers on the ballast rows were removed by DettachPropertyChange before
                // this list is cleaned up.
                BallastRobList.Cleanup();
                BallastRobList = null;
            }

            // DettachPropertyChange does not cover PortEventDetails, so its PropertyChanged and
            // SaveExecuted handlers are removed here before its own Cleanup.
            if (PortEventDetails != null)
            {
                PortEventDetails.PropertyChanged -= OnPropertyChanged;
                PortEventDetails.SaveExecuted -= PortEventDetailsSaveExecuted;
                PortEventDetails.Cleanup();
                PortEventDetails = null;
            }

            // Each cached lookup list is cleared and then nulled. Clearing empties the list even
            // for other holders of the same instance.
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
            // _robGradeFuels is released through its own Cleanup rather than Clear.
            if (_robGradeFuels != null)
            {
                _robGradeFuels.Cleanup();
                _robGradeFuels = null;
            }

            if (_currentPositionEospDetails != null)
            {
                _currentPositionEospDetails = null;
            }

            if (_vesselInIceConditionList != null)
            {
                _vesselInIceConditionList.Clear();
                _vesselInIceConditionList = null;
            }

            HeaderDates = null;
            _addFuelTankCommand = null;

            if (RefreshPendingReview != null)
            {
                RefreshPendingReview = null;
            }

            if (_logs != null) { _logs = null; }
            if (_delayReasonsList != null) { _delayReasonsList = null; }
            if (vesAttribute != null) { vesAttribute = null; }

            // Stops GetNewFuelData from receiving fuel tank lists after teardown. With MvvmLight
            // the token this.ID has to match the one used at registration for this to remove the
            // subscription.
            Messenger.Default.Unregister<List<VoyageFuelTankDetail>>(this, this.ID, GetNewFuelData);
            // The base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
    }
}
