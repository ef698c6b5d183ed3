/*
 * Handles saving for the EOSP/FAOP port-event editor and loads the lookup lists its ROB, ballast
 * and weather sub-views use. On save, SetOtherDetailsBeforeSave first copies the sub-views'
 * breakdowns onto the port-event entity. SaveEospAsync then either opens the data-correction
 * reason dialog or goes straight to SaveDetails, which saves the entity and then uploads any
 * pending ECDIS waypoints. InitRobLooupsAsync runs all lookup loads at once, and
 * UpdateRobLookupsInSubViews should run after them so the sub-views get the loaded lists rather
 * than nulls. Fuel tanks are added through a navigation dialog, and GetNewFuelData turns the
 * returned tank details into rows, each with a duplicate-tank check.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

#endregion

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    /// <summary>
    ///  This class has common methods and properties
    ///  that can be used in both the FAOP and EOSP view model
    /// </summary>
    public partial class AddEditEospViewModel : BaseNavigationViewModel
    {

        #region Methods

        /// <summary>
        /// Builds the events still missing for the current port event from the first vessel
        /// attribute's XML setting. A setting applies when its comma-separated EventType list
        /// contains the current PpfId. Each id in its MissingEventType list is then added if it is
        /// not among ActivityEventIds and matches an EventDesc. Example: EventType "A, B", PpfId
        /// "B", MissingEventType "C,D", ActivityEventIds ["C"], and an EventDesc for D gives [D].
        /// An id named by two matching settings is added twice.
        /// </summary>
        private List<VoyageReportingMenuItem> GetRequiredEventList()
        {

            var requiredEvents = new List<VoyageReportingMenuItem>();
            if (_parameter != null && _parameter.EventDescs != null && _parameter.EventDescs.Any() &&
                PortEventDetails != null && !string.IsNullOrWhiteSpace(PortEventDetails.PpfId) && vesAttribute != null && vesAttribute.Any())
            {
                // Only the first vessel attribute is read; any others are ignored.
                var allData = vesAttribute.FirstOrDefault().VlkSetting.GetObjectFromXML<VesselAttributeSpecific>("Response");
                allData.ForEach(
                    x =>
                    {
                        // Trimming lets entries such as "A, B" match "B" after the split.
                        var eventsType = x.EventType.Split(',').Select(item => item.Trim()).ToList();
                        var missingEventsType = x.MissingEventType.Split(',').Select(item =>item.Trim()).ToList();
                        if (eventsType != null && eventsType.Any(s => s == PortEventDetails.PpfId) &&
                            missingEventsType != null && missingEventsType.Any())
                        {
                            missingEventsType.ForEach(e =>
                            {

                                // Events already recorded as activities are not required again.
                                if (_parameter.ActivityEventIds == null || !_parameter.ActivityEventIds.Any(a => a == e))
                                {
                                    if (_parameter.EventDescs.Any(i => i.PpfId == e))
                                        requiredEvents.Add(_parameter.EventDescs.FirstOrDefault(i => i.PpfId == e));
                                }
                            });
                        }
                    });
            }

            // Callers get null rather than an empty list when nothing is required, so they must
            // check for null.
            return requiredEvents != null && requiredEvents.Any() ? requiredEvents : null;
        }

        /// <summary>
        /// In the data-correction view nothing is saved here. The dialog receives
        /// SaveDataCorrectionReason as its callback, and that method saves only when a reason is
        /// given.
        /// </summary>
        private async Task SaveEospAsync()
        {
            if (_isDataCorrectionView)
            {
                var parameters = new VoyageListParameter()
                {
                    SaveCommentAction = SaveDataCorrectionReason
                };
                VMService.ModuleNavigationService.VoyageReporting.NavigateToDataCorrectionReasonDialog(NavigationContext, parameters);
            }
            else if(PortEventDetails != null)
            {
                // The save task is discarded, not awaited, so this method returns before the save
                // and waypoint upload finish.
                _ = SaveDetails(null);
            }
          
        }
        /// <summary>
        /// A blank or empty reason saves nothing.
        /// </summary>
        private void SaveDataCorrectionReason(string reason)
        {
            if (!string.IsNullOrWhiteSpace(reason))
            {
               _ = SaveDetails(reason);
            }
        }
        /// <summary>
        /// When a reason is given, the event is marked as data-corrected before saving, and the
        /// template id is copied from the navigation parameter. If the save fails, an error is
        /// shown and the method returns, so the ECDIS upload is skipped. If _portEventDetails is
        /// null, the save is skipped but waypoints are still uploaded.
        /// </summary>
        private async Task SaveDetails(string reason)
        {
            if (_portEventDetails != null)
            {
                if (!string.IsNullOrWhiteSpace(reason))
                {
                    _portEventDetails.DataCorrectionReason = reason;
                    _portEventDetails.IsDataCorrected = true;
                }
                if (_parameter != null)
                {
                    _portEventDetails.Entity.TemplateId = _parameter.TemplateId;                   
                }
                AddIsBusy();
                try
                {
                    await _portEventDetails.Save();
                }
                catch (Exception ex)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
                    // The finally block still releases the busy marker before this return takes
                    // effect.
                    return;
                }
                // The busy marker for the save is released before the upload begins, also when
                // Save throws.
                finally
                {
                    RemoveIsBusy();
                }
            }
            //After activity is saved on Database, then Ecdis Waypoints are uploaded.
            //If activity is saved but ECDIS Waypoints fail to upload, a warning is shown.
            if (_ecdisWaypoints != null)
            {
                AddIsBusy();
                try
                {
                    await VMService.DataService.VesselGeolocationService.SetEcdisWaypoints(_ecdisWaypoints);
                }
                catch (Exception exceptionOccurred)
                {
                    var ecdisFailMessage = string.Format("Error when uploading ECDIS File {0}", exceptionOccurred.Message);
                    VMService.DialogService.AlertOnUI(MessageType.Information, ecdisFailMessage);
                }
                // The catch above handles every exception, so the busy marker is released after
                // the upload whether it succeeds or fails.
                RemoveIsBusy();
                // The dirty flag is cleared only in this branch; a save without ECDIS waypoints
                // leaves it as it was.
                RemoveIsDirty();
            }
        }

        /// <summary>
        /// Enabled while the navigation context has unsaved changes, or whenever ROB editing is
        /// visible.
        /// </summary>
        private bool CanSaveAsDraftEosp ()
        {
            return (NavigationContext != null && NavigationContext.IsDirty) || EditROBVisible;
        }
        private void SaveAsDraftEosp()
        {
            // The flag is set before SetOtherDetailsBeforeSave so that an FAOP event records
            // itself as incomplete. Draft saves then go through the same SaveEospAsync path,
            // including the data-correction dialog.
            _isClickedOnSaveAsDraft = true;
            SetOtherDetailsBeforeSave();
            _ = SaveEospAsync();
        }

        /// <summary>
        /// Saves the current details directly and keeps the entity in _portCall. Save exceptions
        /// are not caught here; they reach the caller after the busy marker is released.
        /// </summary>
        private async Task SaveAsDraftEospAsync()
        {
            if (PortEventDetails != null)
            {
                AddIsBusy();
                _portCall = PortEventDetails.Entity;
                try
                {
                    await PortEventDetails.Save();
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Copies every ROB, tank, ballast and running-hours breakdown from the sub-views onto the
        /// entity. It does nothing when the details or their entity are null.
        /// </summary>
        private void SetOtherDetailsBeforeSave()
        {
            if (PortEventDetails != null && PortEventDetails.Entity != null)
            {
                PortEventDetails.Entity.FuelRobBreakDown = GetRobGradeList();
                PortEventDetails.Entity.NewTanks = GetNewTanksForEosp();
                PortEventDetails.Entity.WasteRobBreakDown = GetWasteRobList();
                PortEventDetails.Entity.LubOilBreakDown = GetLubeOilList();
                PortEventDetails.Entity.FreshWaterRobBreakDown = GetFreshWaterList();
                PortEventDetails.Entity.BallastDetails = GetBallastList();
                PortEventDetails.Entity.EngineRunningHours = GetRunningHours();
                if (PortEventDetails.Entity.PpfId == EnumsHelper.GetKeyValue(PortEventType.FAOP))
                {
                    // Only FAOP events store the draft flag; EOSP leaves PsfIsInCompleteEvent
                    // untouched.
                    PortEventDetails.Entity.PsfIsInCompleteEvent = _isClickedOnSaveAsDraft;
                }

                // When delay details are hidden or the event is neither EOSP nor FAOP,
                // IsUpdateBerthedDate is left unchanged rather than reset.
                if (_isVisibleDelayDetails && (PortEventDetails.Entity.PpfId == EnumsHelper.GetKeyValue(PortEventType.EOSP) ||
                                               PortEventDetails.Entity.PpfId == EnumsHelper.GetKeyValue(PortEventType.FAOP)))
                {
                    // Always true at this point, since the condition above required it.
                    PortEventDetails.Entity.IsUpdateBerthedDate = _isVisibleDelayDetails;
                }
            }
        }

        /// <summary>
        /// Any value change in a sub-view re-evaluates the enabled state of the commands.
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Returns an error text for an invalid attribute, or null when it is valid. Only the
        /// ballast total ROB is checked, against the tank capacity rounded to two decimals.
        /// Example: a capacity of 100.456 gives a limit of 100.46, so 100.47 fails with that figure
        /// and 100.46 passes. With no capacity there is no limit.
        /// </summary>
        private string OnValidateAttribute(PortEventAttributeDetailViewModel attribute)
        {
            if (attribute != null)
            {
                if (attribute.AttributeId ==
                    EnumsHelper.GetKeyValue(BallastBreakDownAttribute.BallastTotalRob))
                {
                    if (_tankCapacityForBallast.HasValue && attribute.Value > Math.Round(_tankCapacityForBallast.Value, 2))
                    {
                        return string.Format("Total ROB cannot be greater than tank capacity {0}",
                            Math.Round(_tankCapacityForBallast.Value, 2));
                    }
                }
            }
            return null;
        }
        private async Task SetCheckFaopValidationAsync(string posId, string ppfId, CancellationToken token)
        {
            // Runs only for FAOP events with both ids present. The old result is cleared first, so
            // a cancelled check leaves null rather than a stale value.
            if (!string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(ppfId) && Equals(ppfId, EnumsHelper.GetKeyValue(PortEventType.FAOP)))
            {
                _faopValidationCheck = null;
                AddIsBusy();
                try
                {
                    _faopValidationCheck = await VMService.DataService.VesselServiceCoreAPI.CheckFaopValidation(posId, token);
                    return;
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Passes the loaded type and breakdown lookups to each sub-view that exists. Fuel and
        /// ballast lookups are not passed here.
        /// </summary>
        private void UpdateRobLookupsInSubViews()
        {
            if (FreshWater != null)
            {
                FreshWater.SetFreshWaterTypes(_freshWaterTypes);
                FreshWater.SetFreshWaterRobBreakDowns(_freshWaterRobBreakDowns);
            }

            if (WasteRob != null)
            {
                WasteRob.SetWasteTypes(_wasteTypes);
                WasteRob.SetWasteRobBreakDowns(_wasteRobBreakDowns);
            }

            if (LubeOil != null)
            {
                LubeOil.SetLubeOilTypes(_lubeOilTypes);
                LubeOil.SetLubeOilRobBreakDowns(_lubeOilRobBreakDowns);
            }
        }

        /// <summary>
        /// Starts all fifteen loads at once, and each one pairs its own busy markers. _parameter
        /// must be non-null here, because its PpfId is read while the tasks are being created.
        /// </summary>
        private async Task InitRobLooupsAsync(CancellationToken token)
        {
            await Task.WhenAll(
               SetFuelTypesAsync(token),
               SetWasteTypesAsync(token),
               SetFreshWaterTypesAsync(token),
               SetLubeOilTypesAsync(token),
               SetBallastTypesAsync(token),
               SetConsumptionCategoryAttributesAsync(token),
               SetFreshWaterRobBreakDownsAsync(token),
               SetLubeOilRobBreakDownsAsync(token),
               SetWasteRobBreakDownsAsync(token),
               SetBallastBreakDownsAsync(token),
               SetWindForceLookupAsync(_parameter.PpfId, token),
               SetDirectionLookupAsync(_parameter.PpfId, token),
               SetWavesListAsync(_parameter.PpfId, token),
               SetSwellLengthLookupAsync(_parameter.PpfId, token),
               SetGetSwellHeightListAsync(_parameter.PpfId, token)
            );
        }

        /// <summary>
        /// Lookup loader pattern: clear the field so a cancelled load leaves null instead of stale
        /// data, hold a busy marker until the call ends, and swallow only cancellation. Any other
        /// exception surfaces through Task.WhenAll.
        /// </summary>
        private async Task SetFuelTypesAsync(CancellationToken token)
        {
            _fuelTypes = null;
            AddIsBusy();
            try
            {
                _fuelTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.Fuel }, token);
                return;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Same pattern as the fuel loader, for the waste lookup code.
        /// </summary>
        private async Task SetWasteTypesAsync(CancellationToken token)
        {
            _wasteTypes = null;
            AddIsBusy();
            try
            {
                _wasteTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.Waste }, token);
                return;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Same pattern, for the fresh water lookup code.
        /// </summary>
        private async Task SetFreshWaterTypesAsync(CancellationToken token)
        {
            _freshWaterTypes = null;
            AddIsBusy();
            try
            {
                _freshWaterTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.FreshWater }, token);
                return;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Same pattern, for the oil lookup code.
        /// </summary>
        private async Task SetLubeOilTypesAsync(CancellationToken token)
        {
            _lubeOilTypes = null;
            AddIsBusy();
            try
            {
                _lubeOilTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.Oil }, token);
                return;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Same pattern, for the ballast lookup code.
        /// </summary>
        private async Task SetBallastTypesAsync(CancellationToken token)
        {
            _ballastTypes = null;
            AddIsBusy();
            try
            {
                _ballastTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.Ballast }, token);
                return;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Same pattern, for the consumption category lookup code.
        /// </summary>
        private async Task SetConsumptionCategoryAttributesAsync(CancellationToken token)
        {
            _consumptionCategoryAttributes = null;
            AddIsBusy();
            try
            {
                _consumptionCategoryAttributes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.ConsumptionCategory }, token);
                return;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Unlike the other loaders there is no early return, so the tank capacity lookup is added
        /// after the load completes. It is also added with null when the load was cancelled.
        /// </summary>
        private async Task SetFreshWaterRobBreakDownsAsync(CancellationToken token)
        {
            _freshWaterRobBreakDowns = null;
            AddIsBusy();
            try
            {
                _freshWaterRobBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.FreshWaterRobBreakDown }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            AddTankCapacityLookup(_freshWaterRobBreakDowns);
        }

        /// <summary>
        /// Same pattern as the fuel loader, for the lube oil breakdown code.
        /// </summary>
        private async Task SetLubeOilRobBreakDownsAsync(CancellationToken token)
        {
            _lubeOilRobBreakDowns = null;
            AddIsBusy();
            try
            {
                _lubeOilRobBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.LubOilRobBreakDown }, token);
                return;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Like the fresh water breakdown loader, this calls AddTankCapacityLookup after the load,
        /// with null if the load was cancelled.
        /// </summary>
        private async Task SetWasteRobBreakDownsAsync(CancellationToken token)
        {
            _wasteRobBreakDowns = null;
            AddIsBusy();
            try
            {
                _wasteRobBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.WasteRobBreakDown }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            AddTankCapacityLookup(_wasteRobBreakDowns);
        }

        /// <summary>
        /// Same pattern as the fuel loader, for the ballast breakdown code.
        /// </summary>
        private async Task SetBallastBreakDownsAsync(CancellationToken token)
        {
            _ballastBreakDowns = null;
            AddIsBusy();
            try
            {
                _ballastBreakDowns = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>() { PosAttributeLookupCode.BallastBreakDown }, token);
                return;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Adding fuel tanks is always allowed.
        /// </summary>
        private bool CanAddFuelTank()
        {
            return true;
        }

        /// <summary>
        /// Opens the fuel tank list and passes the tank ids of non-deleted rows as already
        /// selected. Nothing happens when _parameter is null.
        /// </summary>
        private void AddFuelTank()
        {
            if (_parameter != null)
            {
                // An empty list, not null, is sent when there are no live rows.
                var tankIds = new List<string>();
                if (RobGradeFuels != null && RobGradeFuels.Any(x => !x.IsDeleted))
                {
                    tankIds = RobGradeFuels.Where(x => !x.IsDeleted).Select(x => x.TankId).ToList();

                }
                var parameters = new Dictionary<string, object>()
                {
                    { "VesselId" , _parameter.VesselId },
                    { "ParentId", ID },
                    { "SelectedStatusIds" , tankIds }

                };
                VMService.ModuleNavigationService.VoyageReporting.NavigateAddFuelTankListView(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Turns each selected tank into a new fuel ROB row, naming its fuel type from RobTypeId
        /// and attaching the duplicate-tank check. A null or empty list changes nothing.
        /// </summary>
        private void GetNewFuelData(List<VoyageFuelTankDetail> tankDetails)
        {
            if (tankDetails != null && tankDetails.Any())
            {
                if (RobGradeFuels == null)
                {
                    // The collection is created lazily, and the change handler is attached only
                    // when this method creates it.
                    RobGradeFuels = new PortCallFuelTankEditableCollectionViewModel(NavigationContext);
                    RobGradeFuels.CollectionChanged += RobGradeFuelsCollectionChanged;
                }

                tankDetails.ForEach(x =>
                {
                    var newFuelTank = new PortCallFuelTankDetailViewModel(NavigationContext, false)
                    {
                        RobTypeId = x.RobTypeId,
                        FuelType = EnumsHelper.GetEnumNameFromKeyValue(typeof(FuelType), x.RobTypeId),
                        AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Fuel),
                        TankId = x.TankId,
                        TankName = x.TankName,
                        TankCapacity = x.TankCapacity,
                        VesselId = _parameter != null ? _parameter.VesselId : null,
                        IsNew = true,
                        CheckForDuplicateTank = OnCheckForDuplicateTank
                    };
                    // Each row is initialised and subscribed before it is added, so the
                    // CollectionChanged handler sees a fully set-up row.
                    newFuelTank.OnInitailise();
                    newFuelTank.PropertyChanged += OnPropertyChanged;
                    RobGradeFuels.Add(newFuelTank);
                });


            }
        }
        /// <summary>
        /// After any row change, the grade and tank editability is recomputed from CanEditRobs,
        /// then the commands are refreshed.
        /// </summary>
        private void RobGradeFuelsCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs eventOccurred)
        {
            if (RobGradeFuels != null)
            {
                RobGradeFuels.CheckIsAnyGradeEditable(CanEditRobs);
                RobGradeFuels.CheckIsAnyTankEditable(CanEditRobs);
            }
            RaiseCommandChanges();
        }
        /// <summary>
        /// A tank is a duplicate when more than one non-deleted row shares its TankId, counting the
        /// row itself. Example: rows T1, T1 (deleted) and T2 give a count of 1 for T1, so it is not
        /// a duplicate; adding another T1 makes it 2. A null row or empty collection gives false.
        /// </summary>
        private bool OnCheckForDuplicateTank(PortCallFuelTankDetailViewModel obj)
        {
            return RobGradeFuels != null && RobGradeFuels.Any() && obj != null ? RobGradeFuels.Count(x => !x.IsDeleted && string.Equals(obj.TankId, x.TankId)) > 1 : false;
        }
        #endregion Methods

    }
}
