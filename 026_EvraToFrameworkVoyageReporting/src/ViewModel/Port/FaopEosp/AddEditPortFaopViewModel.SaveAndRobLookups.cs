/*
 * Handles saving an EOSP or FAOP port event and loading the lookup lists its ROB (remaining on
 * board) sub-views need. Before any save, SetOtherDetailsBeforeSave copies the fuel, waste, lube
 * oil, fresh water, ballast and running-hours breakdowns into PortEventDetails.Entity. The event
 * is then validated and, where required events are missing, confirmed through a dialog. After that
 * it is either sent to the parent over the Messenger in NRS mode or saved through
 * SaveFAOPDetailAsync. The lookup loaders run in parallel from InitRobLooupsAsync and fill shared
 * fields that UpdateRobLookupsInSubViews later hands to the sub-views. Each server call is wrapped
 * in an AddIsBusy/RemoveIsBusy pair.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using GalaSoft.MvvmLight.CommandWpf;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortFaopViewModel : BaseNavigationViewModel
    {
        private async System.Threading.Tasks.Task SetPreviousDraftDetailForPortAsync(string posId, string vesId, System.Threading.CancellationToken token)
        {
             // Cleared first so that a cancelled request leaves null rather than the previous
             // port's draft; exceptions other than cancellation propagate to the caller.
             _portDraftDetailForAdd = null;

             AddIsBusy();
            try
            {
                _portDraftDetailForAdd = await VMService.DataService.VesselServiceCoreAPI.GetPreviousDraftDetailForPort(new GetPreviousDraftDetailForPortRequest
                {
                    PosId = posId,
                    VesId = vesId
                }, token);
            }
            catch (OperationCanceledException) { 

            }
            finally
            {
                RemoveIsBusy();
            }

        } 

        private void AttachPropertyChange()
        {
            // Handlers are attached only when all four sub-views exist; if any one is null, none
            // of them is wired.
            if(FreshWater != null && LubeOil != null && WasteRob != null && RunningHours != null ) {
                FreshWater.PropertyChanged += OnPropertyChanged;
                LubeOil.PropertyChanged += OnPropertyChanged;
                WasteRob.PropertyChanged += OnPropertyChanged;
                RunningHours.PropertyChanged += OnPropertyChanged;
            }

            // Ballast rows without a PortEventAttributeDetail are skipped, so they neither refresh
            // commands nor get the tank-capacity check.
            if (BallastRobList != null && BallastRobList.Any())
            {
                foreach (BallastDetailViewModel item in BallastRobList)
                {
                    if (item.PortEventAttributeDetail != null)
                    {
                        item.PortEventAttributeDetail.ValueChanged += OnValueChanged;
                        item.PortEventAttributeDetail.ValidateAttribute += OnValidateAttribute;
                    }
                }
            }
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any sub-view property change re-evaluates the save commands, whose CanExecute
            // depends on NavigationContext.IsDirty.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Rebuilds the warning from scratch on each call: deleted grades are ignored, and each
        /// remaining mismatched grade contributes its short fuel name.
        /// </summary>
        private void SetROBMismatchNote()
        {
            ShowROBMismatchNotes = false;
            RobMismatchNote = "";
            List<string> listofmismatch = new List<string>();
            if (RobGradeFuels != null && RobGradeFuels.Any(x => !x.IsDeleted && x.IsRobMismatch))
            {

                RobGradeFuels.Where(x => !x.IsDeleted && x.IsRobMismatch).ToList()
                             .ForEach(y => listofmismatch.Add(GetFuelType(y.FuelType)));
            }

            if (listofmismatch != null && listofmismatch.Any())
            {
                ShowROBMismatchNotes = true;
                // Names are de-duplicated before joining; for example, two HFO rows and one VLSFO
                // row give "HFO,VLSFO". A grade that GetFuelType does not recognise contributes
                // null, which string.Join writes as an empty entry.
                RobMismatchNote = string.Format("Current {0} ROB is more than EOSP ROB. It is recommended to add Bunkering details in Bunkering tab or Add Bunker Tank(s) Quantity Survey event.", string.Join(",", listofmismatch.Distinct()));
            }
        }
        /// <summary>
        /// Maps a grade title (an enum description) to a short display name by exact string
        /// comparison; any title not listed returns null.
        /// </summary>
        private string GetFuelType(string title)
        {
            if (title == EnumsHelper.GetDescription<FuelType>(FuelType.HFO))
            {
                return "HFO";
            }
            else if (title == EnumsHelper.GetDescription<FuelType>(FuelType.LFO))
            {
                return "LFO";
            }
            else if (title == EnumsHelper.GetDescription<FuelType>(FuelType.ULSFO))
            {
                return FuelType.ULSFO.ToString();
            }
            else if (title == EnumsHelper.GetDescription<FuelType>(FuelType.VLSFO))
            {
                return FuelType.VLSFO.ToString();
            }
            else if (title == "LNG Bunker (mt)")
            {
                return "LNG Bunker";
            }
            else if (title == EnumsHelper.GetDescription<LubOilType>(LubOilType.SystemOil))
            {
                return LubOilType.SystemOil.ToString();
            }
            else if (title == EnumsHelper.GetDescription<LubOilType>(LubOilType.CylOil))
            {
                return LubOilType.CylOil.ToString();
            }
            else if (title == EnumsHelper.GetDescription<LubOilType>(LubOilType.NewOil))
            {
                return LubOilType.NewOil.ToString();
            }
            else if (title == EnumsHelper.GetDescription<LubOilType>(LubOilType.UsedOil))
            {
                return LubOilType.UsedOil.ToString();
            }
            else
                return null;
        }


        /// <summary>
        /// The Save and Save-as-draft commands are enabled only while the navigation context
        /// reports unsaved changes.
        /// </summary>
        private bool CanSaveEosp()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        /// <summary>
        /// Save path for a complete event: it clears the draft flag and marks the event complete,
        /// so SetOtherDetailsBeforeSave writes the complete state into the entity before validation
        /// runs.
        /// </summary>
        private void SaveEosp()
        {
            _isClickedOnSaveAsDraft = false;
            if (PortEventDetails != null)
            {
                PortEventDetails.PsfIsInCompleteEvent = false;
            }
            SetOtherDetailsBeforeSave();
            // Both the event details and this view model must validate before anything is saved.
            // Failure simply returns, leaving the entity already updated with the sub-view
            // breakdowns.
            if (_parameter != null && PortEventDetails.Validate() && Validate())
            {

                var missingevents = GetRequiredEventList();

                // A confirmation dialog is shown when the FAOP validation check reports missing
                // events for an FAOP event, or when the vessel's settings list required events
                // that are still missing; otherwise the save proceeds directly.
                if ((AddFaopPortCallConfirmationViewModel.HasMissingEvents(_faopValidationCheck) && PortEventDetails != null && PortEventDetails.PpfId == EnumsHelper.GetKeyValue(PortEventType.FAOP))
                    || (missingevents != null && missingevents.Any()))
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddFaopPortCallConfirmation(NavigationContext, new VoyageListParameter
                    {
                        FaopValidationCheck = _faopValidationCheck,
                        EventDescs = missingevents,
                        AlertAction = new Action<bool>((canProceed) =>
                        {

                            // The dialog calls back with canProceed; declining leaves the view
                            // open with its changes unsaved.
                            if (canProceed)
                            {
                                // In NRS mode nothing is saved to the server here: the entity,
                                // with EventDetails taken from the parameter's port call, is sent
                                // to the parent registered under ParentId and the view closes.
                                if (_parameter != null && _parameter.IsNrsMode && PortEventDetails.Validate() && !_isInitialised)
                                {
                                    PortEventDetails newPortEventDetails = new PortEventDetails();
                                    newPortEventDetails = PortEventDetails.Entity;
                                    newPortEventDetails.EventDetails = _parameter.PortCallDetails.EventDetails;
                                    Messenger.Default.Send(newPortEventDetails, _parameter.ParentId);
                                    CloseAfterSave();
                                }
                                else if (_parameter != null && !_parameter.IsNrsMode && PortEventDetails.Validate())
                                {
                                    _ = SaveEospAsync();
                                }
                            }
                        })
                    });
                }
                else
                {
                    if (_parameter != null && _parameter.IsNrsMode && PortEventDetails.Validate() && !_isInitialised)
                    {
                        PortEventDetails newPortEventDetails = new PortEventDetails();
                        newPortEventDetails = PortEventDetails.Entity;
                        newPortEventDetails.EngineRunningHours = PortEventDetails.Entity.EngineRunningHours;
                        newPortEventDetails.EventDetails = _parameter.PortCallDetails.EventDetails;
                        Messenger.Default.Send(newPortEventDetails, _parameter.ParentId);
                        CloseAfterSave();
                    }
                    else if (_parameter != null && !_parameter.IsNrsMode && PortEventDetails.Validate())
                    {
                        _ = SaveEospAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the first vessel attribute's XML setting, where each entry pairs comma-separated
        /// event types with the event types they require. It collects menu items for required
        /// events that the current event type needs but that are not yet in ActivityEventIds.
        /// </summary>
        private List<VoyageReportingMenuItem> GetRequiredEventList()
        {
            List<VoyageReportingMenuItem> ret = new List<VoyageReportingMenuItem>();
            if (_parameter != null && _parameter.EventDescs != null && _parameter.EventDescs.Any() && PortEventDetails != null && !string.IsNullOrWhiteSpace(PortEventDetails.PpfId) && vesAttribute != null && vesAttribute.Any())
            {

                var entryEventist = VesAttributeExtensionMethod.GetObjectFromXML<VesselAttributeSpecific>(vesAttribute.FirstOrDefault().VlkSetting, "Response");


                entryEventist.ForEach(x =>
                {
                    // Entries are split on commas and trimmed. For example, EventType "A, B" with
                    // MissingEventType "C,D" and PpfId "B" checks C and D; if ActivityEventIds
                    // holds "C", only D's menu item is added, and only when EventDescs contains
                    // it.
                    var types = x.EventType.Split(',').Select(item => item.Trim()).ToList();
                    var missngtypes = x.MissingEventType.Split(',').Select(item => item.Trim()).ToList();
                    if (types != null && types.Any(s => s == PortEventDetails.PpfId) && missngtypes != null && missngtypes.Any())
                    {
                        missngtypes.ForEach(e =>
                        {
                            if (_parameter.ActivityEventIds == null || !(_parameter.ActivityEventIds.Any(a => a == e)))
                            {
                                if (_parameter.EventDescs.Any(i => i.PpfId == e))
                                    ret.Add(_parameter.EventDescs.FirstOrDefault(i => i.PpfId == e));
                            }
                        });
                    }

                });
            }
            // An empty result becomes null, so callers test for null or Any() rather than relying
            // on an empty list.
            return ret != null && ret.Any() ? ret : null;
        }

        /// <summary>
        /// In the data-correction view, saving first asks for a reason through a dialog whose
        /// callback runs SaveFAOPDetails. Otherwise the save runs immediately with no reason.
        /// </summary>
        private async Task SaveEospAsync()
        {
            if (_isDataCorrectionView)
            {
                VoyageListParameter parameters = new VoyageListParameter()
                {
                    SaveCommentAction = new Action<string>(SaveFAOPDetails)
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateToDataCorrectionReasonDialog(NavigationContext, parameters);
            }
            else
            {
                SaveFAOPDetails(null);
            }
        }

        private void SaveFAOPDetails(string reason)
        {
            // Fire-and-forget: the task is not awaited, so SaveFAOPDetailAsync reports its own
            // errors through the dialog service.
            var task = SaveFAOPDetailAsync(reason);
        }

        public async Task SaveFAOPDetailAsync(string reason)
        {
            if (PortEventDetails != null)
            {
                AddIsBusy();
                // A non-empty reason marks the event as data-corrected; null or empty leaves the
                // existing flags untouched.
                if (!string.IsNullOrEmpty(reason))
                {
                    _portEventDetails.DataCorrectionReason = reason;
                    _portEventDetails.IsDataCorrected = true;
                }
                if (_parameter != null)
                {
                    _portEventDetails.Entity.TemplateId = _parameter.TemplateId;
                }
                try
                {
                    // If the save throws, the error is shown and the method returns after finally
                    // clears the busy state, so the ECDIS waypoint upload is skipped.
                    await PortEventDetails.Save();
                }
                catch (Exception ex)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (_ecdisWaypoints != null)
            {
                AddIsBusy();
                try
                {
                    // An upload failure is reported but does not stop the method, so the busy and
                    // dirty flags are still cleared afterwards.
                    await VMService.DataService.VesselGeolocationService.SetEcdisWaypoints(_ecdisWaypoints);
                }
                catch (Exception ex)
                {
                    var ecdisFailMessage = $"Error when uploading ECDIS File {ex.Message}";
                    VMService.DialogService.AlertOnUI(MessageType.Error, ecdisFailMessage);
                }
                RemoveIsBusy();
                RemoveIsDirty();
            }
        }

        private bool CanSaveAsDraftEosp()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        /// <summary>
        /// Draft path: the event is flagged incomplete and the same save flow runs, but with no
        /// validation and no missing-event confirmation.
        /// </summary>
        private void SaveAsDraftEosp()
        {
            _isClickedOnSaveAsDraft = true;
            if (PortEventDetails != null)
            {
                PortEventDetails.PsfIsInCompleteEvent = true;
            }
            SetOtherDetailsBeforeSave();
            _ = SaveEospAsync();
        }
        private async Task SaveAsDraftEospAsync()
        {
            if (PortEventDetails != null)
            {
                AddIsBusy();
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
        /// Snapshots every sub-view's current breakdown into the entity, so the save and the NRS
        /// message carry what is on screen at that moment.
        /// </summary>
        private void SetOtherDetailsBeforeSave()
        {
            if (PortEventDetails != null && PortEventDetails.Entity != null)
            {
                PortEventDetails.Entity.FuelRobBreakDown = GetRobGradeList();
                PortEventDetails.Entity.WasteRobBreakDown = GetWasteRobList();
                PortEventDetails.Entity.LubOilBreakDown = GetLubeOilList();
                PortEventDetails.Entity.FreshWaterRobBreakDown = GetFreshWaterList();
                PortEventDetails.Entity.BallastDetails = GetBallastList();
                PortEventDetails.Entity.EngineRunningHours = GetRunningHours();

                // Only EOSP events take the draft flag into the entity's incomplete marker; for
                // other event types the value set earlier on PortEventDetails is left as it is.
                if (PortEventDetails.Entity.PpfId == EnumsHelper.GetKeyValue<PortEventType>(PortEventType.EOSP))
                {
                    PortEventDetails.Entity.PsfIsInCompleteEvent = _isClickedOnSaveAsDraft;
                }

                // Without a parameter, the event is recorded as not in ice and with no entry
                // event.
                PortEventDetails.Entity.IsEventInIceCondition = _parameter != null && _parameter.IsEventInIceCondition;
                PortEventDetails.Entity.EntryEventId = _parameter != null ? _parameter.EntryEventId : null;
            }
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Returns an error message when the attribute is invalid and null when it is valid; only
        /// the per-tank ROB attribute is checked.
        /// </summary>
        private string OnValidateAttribute(PortEventAttributeDetailViewModel attribute)
        {
            if (attribute != null && attribute.AttributeId == EnumsHelper.GetKeyValue(BallastBreakDownAttribute.ROB_PerTank))
            {
                // Capacity is rounded to two decimals before comparing. For example, capacity
                // 120.456 becomes 120.46, so 120.46 passes and 120.47 is rejected.
                if (attribute.Value != null && _tankCapacityForBallast != null && attribute.Value > Math.Round((decimal)_tankCapacityForBallast, 2))
                {
                    return $"Total ROB cannot be greater than tank capacity {Math.Round((decimal)_tankCapacityForBallast, 2)}";
                }
            }

            return null;
        }

        private async System.Threading.Tasks.Task SetCheckFaopValidationAsync(string posId, string ppfId, System.Threading.CancellationToken token)
        {
            // Only FAOP events trigger the check; for any other event type _faopValidationCheck
            // keeps whatever value it already had.
            if (!string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(ppfId) && object.Equals(ppfId, EnumsHelper.GetKeyValue<PortEventType>(PortEventType.FAOP)))
            {
                _faopValidationCheck = null;

                AddIsBusy();
                try
                {
                    _faopValidationCheck = await VMService.DataService.VesselServiceCoreAPI.CheckFaopValidation(posId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Each breakdown list has the consumption category attributes appended before it is handed
        /// to its sub-view, so those attributes must already be loaded. A sub-view that is null is
        /// skipped along with its list update.
        /// </summary>
        private void UpdateRobLookupsInSubViews()
        {
            if (FreshWater != null)
            {
                _freshWaterRobBreakDowns.AddRange(_consumptionCategoryAttributes);
                FreshWater.SetFreshWaterTypes(_freshWaterTypes);
                FreshWater.SetFreshWaterRobBreakDowns(_freshWaterRobBreakDowns);
            }
            if (WasteRob != null)
            {
                _wasteRobBreakDowns.AddRange(_consumptionCategoryAttributes);
                WasteRob.SetWasteTypes(_wasteTypes);
                WasteRob.SetWasteRobBreakDowns(_wasteRobBreakDowns);
            }
            if (LubeOil != null)
            {
                _lubeOilRobBreakDowns.AddRange(_consumptionCategoryAttributes);
                LubeOil.SetLubeOilTypes(_lubeOilTypes);
                LubeOil.SetLubeOilRobBreakDowns(_lubeOilRobBreakDowns);
            }
        }

        private async Task InitRobLooupsAsync(System.Threading.CancellationToken token)
        {
            // All loaders run concurrently and each writes a different field. Because a cancelled
            // loader leaves its field null, consumers must tolerate null lookups. The weather
            // lookups read _parameter.PpfId, so _parameter must be set before this is called.
            await Task.WhenAll(new Task[] {
                 SetFuelTypesAsync(token),
                 SetWasteTypesAsync(token),
                 SetFreshWaterTypesAsync(token) ,
                 SetLubeOilTypesAsync(token),
                 SetBallastTypesAsync(token) ,
                 SetConsumptionCategoryAttributesAsync(token),
                 SetFreshWaterRobBreakDownsAsync(token),
                 SetLubeOilRobBreakDownsAsync(token),
                 SetWasteRobBreakDownsAsync(token),
                 SetBallastBreakDownsAsync(token),
                 SetWindForceLookupAsync(_parameter.PpfId, token),
                 SetDirectionLookupAsync(_parameter.PpfId, token),
                 SetWavesListAsync(_parameter.PpfId, token),
                 SetSwellLengthLookupAsync(_parameter.PpfId, token),
                 SetGetSwellHeightListAsync(_parameter.PpfId, token),
            });
        }


        private async Task SetFuelTypesAsync(System.Threading.CancellationToken token)
        {
            // Reset before the request so that a cancellation leaves null instead of stale data.
            // The sibling loaders below follow the same pattern, differing only in the lookup code
            // and the field they fill.
            _fuelTypes = null;

            AddIsBusy();
            try
            {
                // Requests only the grade lookup code; the result feeds the fuel grade choices.
                _fuelTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.PosAttribute_Grade }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetWasteTypesAsync(System.Threading.CancellationToken token)
        {
            _wasteTypes = null;

            AddIsBusy();
            try
            {
                // Waste types are passed to the waste sub-view by UpdateRobLookupsInSubViews.
                _wasteTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.PosAttribute_WasteType }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetFreshWaterTypesAsync(System.Threading.CancellationToken token)
        {
            _freshWaterTypes = null;

            AddIsBusy();
            try
            {
                // Fresh water types are passed to the fresh water sub-view by
                // UpdateRobLookupsInSubViews.
                _freshWaterTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.PosAttribute_FreshWaterType }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetLubeOilTypesAsync(System.Threading.CancellationToken token)
        {
            _lubeOilTypes = null;

            AddIsBusy();
            try
            {
                // Lube oil types are passed to the lube oil sub-view by
                // UpdateRobLookupsInSubViews.
                _lubeOilTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.PosAttribute_LubOilType }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
    }
}
