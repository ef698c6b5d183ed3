/*
 * Saves a port FAOP/EOSP event and prepares its data. It loads the previous draft detail and the
 * FAOP validation check, and hooks change handlers so the save commands re-check their state when
 * any section changes. When the user saves, it first copies the section breakdowns into
 * PortEventDetails.Entity and validates. The save can then pass through up to three dialogs:
 * missing events, a data-correction reason, and a distance alert. The event is then either sent to
 * the parent through Messenger (NRS mode) or saved with PortEventDetails.Save, followed by an
 * optional ECDIS waypoint upload. The methods share _parameter, _isClickedOnSaveAsDraft,
 * _faopValidationCheck and a busy counter kept by paired AddIsBusy/RemoveIsBusy calls.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Newtonsoft.Json;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.View;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.VoyageReporting.View.Port.FaopEosp;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

#endregion

#pragma warning disable 1591

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortFaopConsumptionViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Fetches the previous draft detail for the port call and vessel into
        /// _portDraftDetailForAdd.
        /// </summary>
        private async Task SetPreviousDraftDetailForPortAsync(string posId, string vesId, CancellationToken token)
        {
            // The field is cleared first, so a cancelled or failed request leaves it null rather
            // than holding a stale result.
            _portDraftDetailForAdd = null;
            AddIsBusy();
            try
            {
                var _vesselCoreservice = VMService.DataService.VesselServiceCoreAPI;
                var request = new GetPreviousDraftDetailForPortRequest()
                {
                    PosId = posId,
                    VesId = vesId,
                };
                // Cancellation is swallowed below; any other exception propagates after the
                // finally block has cleared the busy state.
                _portDraftDetailForAdd = await _vesselCoreservice.GetPreviousDraftDetailForPort(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        private void AttachPropertyChange()
        {
            // The four section handlers are attached only when all four sections exist; if any one
            // is null, none of them is hooked.
            if (FreshWater != null && LubeOil != null && WasteRob != null && RunningHours != null)
            {
                FreshWater.PropertyChanged += OnPropertyChanged;
                LubeOil.PropertyChanged += OnPropertyChanged;
                WasteRob.PropertyChanged += OnPropertyChanged;
                RunningHours.PropertyChanged += OnPropertyChanged;
            }
            if (BallastRobList != null && BallastRobList.Any())
            {
                foreach (var item in BallastRobList)
                {
                    if (item.PortEventAttributeDetail != null)
                    {
                        // Ballast items raise ValueChanged rather than PropertyChanged, and also
                        // supply the TOTAL_ROB capacity check through ValidateAttribute.
                        item.PortEventAttributeDetail.ValueChanged += OnValueChanged;
                        item.PortEventAttributeDetail.ValidateAttribute += OnValidateAttribute;
                    }
                }
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any edit in a hooked section re-evaluates the save commands, whose enabled state
            // depends on NavigationContext.IsDirty.
            RaiseCommandChanges();
        }

        private void SetROBMismatchNote()
        {
            // The flag and text are reset on every call, so a warning from an earlier call does
            // not carry over; the note is shown only when the list holds entries.
            ShowROBMismatchNotes = false;
            RobMismatchNote = "";
            List<string> mismatchedRobList = new List<string>();
            if (mismatchedRobList != null && mismatchedRobList.Any())
            {
                ShowROBMismatchNotes = true;

                // Repeated entries are removed with Distinct and the rest are joined with commas
                // into the message.
                RobMismatchNote = string.Format("Current {0} ROB is more than EOSP ROB. It is recommended to add Bunkering details in Bunkering tab or Add Bunker Tank(s) Quantity Survey event.", string.Join(",", mismatchedRobList.Distinct()));

            }
        }
        /// <summary>
        /// Maps a display title to a short fuel or lube-oil code by comparing it with each enum
        /// description. For example, the HFO description yields "HFO", and the literal "LNG Bunker
        /// (mt)" yields "LNG Bunker".
        /// </summary>
        private string GetFuelType(string title)
        {
            if (title == EnumsHelper.GetDescription(FuelType.HFO))
                return "HFO";
            else if (title == EnumsHelper.GetDescription(FuelType.LFO))
                return "LFO";
            else if (title == EnumsHelper.GetDescription(FuelType.MGO))
                return FuelType.MGO.ToString();
            else if (title == EnumsHelper.GetDescription(FuelType.ULSFO))
                return FuelType.ULSFO.ToString();
            else if (title == "LNG Bunker (mt)")
                return "LNG Bunker";
            else if (title == EnumsHelper.GetDescription(LubOilType.MADCO_LUBOIL))
                return LubOilType.MADCO_LUBOIL.ToString();
            else if (title == EnumsHelper.GetDescription(LubOilType.SILINDER_LUBOIL))
                return LubOilType.SILINDER_LUBOIL.ToString();
            else if (title == EnumsHelper.GetDescription(LubOilType.AE_LUB_OIL))
                return LubOilType.AE_LUB_OIL.ToString();
            else if (title == EnumsHelper.GetDescription(LubOilType.HYD_OIL))
                return LubOilType.HYD_OIL.ToString();
            // Any title that matches none of the listed descriptions yields null.
            return null;
        }

        private bool CanSaveEosp()
        {
            // Saving is enabled only while the navigation context reports unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void SaveEosp()
        {
            // This marks a final save rather than a draft. SetOtherDetailsBeforeSave reads the
            // flag for Bunkering events.
            _isClickedOnSaveAsDraft = false;

            if (PortEventDetails != null)
            {
                PortEventDetails.PsfIsInCompleteEvent = false;
            }

            // The breakdown lists must be copied into the entity before Validate runs, otherwise
            // validation would see the old entity data.
            SetOtherDetailsBeforeSave();

            if (_parameter != null && PortEventDetails.Validate() && Validate())
            {
                // Required-but-missing events come from the vessel's configuration; null means
                // none are missing.
                var portCallMissingEvent = GetRequiredEventList();

                // The confirmation dialog opens if the post-departure FAOP check reports missing
                // events or if configured events are missing. The save then continues only from
                // AlertAction when the user chooses to proceed.
                if ((AddFaopPortCallConfirmationViewModel.HasMissingEvents(_faopValidationCheck) && PortEventDetails != null && object.Equals(PortEventDetails.PpfId, EnumsHelper.GetKeyValue(PortEventType.PostDepartureData)))
                    || (portCallMissingEvent != null && portCallMissingEvent.Any()))
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddFaopPortCallConfirmation(NavigationContext, new EvraTo.Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter()
                    {
                        FaopValidationCheck = _faopValidationCheck,
                        EventDescs = portCallMissingEvent,
                        AlertAction = (canProceed) =>
                        {
                            if (canProceed)
                            {
                                // In NRS mode, before initialisation, the entity is sent to the
                                // parent view model under the ParentId token instead of being
                                // saved here.
                                if (_parameter != null && _parameter.IsNrsMode && PortEventDetails.Validate() && !_isInitialised)
                                {
                                    var entity = new PortEventDetails();
                                    entity = PortEventDetails.Entity;
                                    entity.EventDetails = _parameter.PortCallDetails.EventDetails;
                                    Messenger.Default.Send(entity, _parameter.ParentId);
                                    CloseAfterSave();
                                }
                                else if (_parameter != null && !_parameter.IsNrsMode && PortEventDetails.Validate())
                                {
                                    SaveEospAsync();
                                }
                            }
                        }
                    });
                }
                else
                {
                    // The same NRS-or-save choice as in AlertAction, taken directly when no events
                    // are missing.
                    if (_parameter != null && _parameter.IsNrsMode && PortEventDetails.Validate() && !_isInitialised)
                    {
                        var entity = new PortEventDetails();
                        entity = PortEventDetails.Entity;
                        // The entity and PortEventDetails.Entity refer to the same object here, so
                        // running hours keep the values written by SetOtherDetailsBeforeSave.
                        entity.EngineRunningHours = PortEventDetails.Entity.EngineRunningHours;
                        entity.EventDetails = _parameter.PortCallDetails.EventDetails;
                        Messenger.Default.Send(entity, _parameter.ParentId);
                        CloseAfterSave();
                    }
                    else if (_parameter != null && !_parameter.IsNrsMode && PortEventDetails.Validate())
                    {
                        SaveEospAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the list of menu items for events that the vessel's reporting configuration
        /// requires after the current event but that are not yet recorded. For example, a setting
        /// with EventType "A, B" and MissingEventType "C, D" for current event B, where
        /// ActivityEventIds holds C and EventDescs has an item with PpfId D, yields only D's item.
        /// </summary>
        private List<VoyageReportingMenuItem> GetRequiredEventList()
        {
            var eventDescs = new List<VoyageReportingMenuItem>();

            if (_parameter != null && _parameter.EventDescs != null && _parameter.EventDescs.Any() && PortEventDetails != null && !string.IsNullOrWhiteSpace(PortEventDetails.PpfId) && vesAttribute != null && vesAttribute.Any())
            {
                // Only the first vessel attribute's XML setting is read, and it is parsed under
                // the "Response" element into a list of rules.
                var reportingAttribute = vesAttribute.FirstOrDefault().VlkSetting.GetObjectFromXML<VesselAttributeSpecific>("Response");
                reportingAttribute.ForEach(x =>
                {
                    // Both setting fields are comma-separated id lists, trimmed so that "A, B"
                    // matches "B".
                    List<string> eventTypes = x.EventType.Split(',').Select(item => item.Trim()).ToList();
                    List<string> missingEventTypes = x.MissingEventType.Split(',').Select(item => item.Trim()).ToList();
                    if (eventTypes != null && eventTypes.Any(s => s == PortEventDetails.PpfId) && missingEventTypes != null && missingEventTypes.Any())
                    {
                        missingEventTypes.ForEach(e =>
                        {
                            if (_parameter.ActivityEventIds == null || !_parameter.ActivityEventIds.Any(a => a == e))
                            {
                                // Ids with no matching EventDescs entry are skipped. If several
                                // rules name the same missing id, that item is added more than
                                // once.
                                if (_parameter.EventDescs.Any(i => i.PpfId == e)) eventDescs.Add(_parameter.EventDescs.FirstOrDefault(i => i.PpfId == e));
                            }
                        });
                    }
                });
            }
            // An empty result is returned as null, which callers test before showing the
            // confirmation.
            return eventDescs != null && eventDescs.Any() ? eventDescs : null;
        }

        private async Task SaveEospAsync()
        {
            // In the data-correction view, the save waits for the user's reason dialog and is then
            // stored with that reason, skipping distance validation.
            if (_isDataCorrectionView)
            {
                var parameters = new EvraTo.Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter()
                {
                    SaveCommentAction = (reason) => { SaveFAOPDetails(reason); }
                };
                VMService.ModuleNavigationService.VoyageReporting.NavigateToDataCorrectionReasonDialog(NavigationContext, parameters);
            }
            else
            {
                // Only a complete event (flag null or false) goes through distance validation;
                // drafts are saved directly in the else branch.
                if (PortEventDetails != null && (!PortEventDetails.PsfIsInCompleteEvent.HasValue || PortEventDetails.PsfIsInCompleteEvent.Value == false))
                {
                    object validationMessage = null;

                    if (PortEventDetails != null && _isDigitalVerificationEnable)
                    {
                        // The message is built only when digital verification is on; otherwise it
                        // stays null and the save runs without an alert.
                        validationMessage = GetValidationRulesContentForDateTime(PortEventDetails.Entity);
                    }

                    // When verification is on, the status records whether the distance check
                    // passed. Because this action runs directly only on an empty message, that
                    // case gives EXIST_VERIFIED, and a save after the alert gives
                    // EXIST_MISSMATCHED.
                    Action saveAction = () =>
                    {
                        if (PortEventDetails != null && _isDigitalVerificationEnable)
                        {
                            if (validationMessage == null || string.IsNullOrWhiteSpace(validationMessage.ToString()))
                            {
                                PortEventDetails.PlkIdEventVerificationStatus = EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.EXIST_VERIFIED);
                            }
                            else if (validationMessage != null && !string.IsNullOrWhiteSpace(validationMessage.ToString()))
                            {
                                PortEventDetails.PlkIdEventVerificationStatus = EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.EXIST_MISSMATCHED);
                            }
                        }
                        SaveFAOPDetailAsync(null);
                    };

                    if (validationMessage == null || string.IsNullOrWhiteSpace(validationMessage.ToString()))
                    {
                        saveAction();
                    }
                    else
                    {
                        // A non-empty message opens an alert showing the distance, service speed
                        // and ME running hours. The save continues only if the user proceeds, and
                        // their comment is stored as ValidationComment.
                        VMService.ModuleNavigationService.VoyageReporting.NavigateToPortNoonReportAlert(NavigationContext, new EvraTo.Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter()
                        {
                            ValidationMsgObject = validationMessage,
                            DistanceSailed = PortEventDetails?.Entity == null ? 0 : PortEventDetails.Entity.TotalDistance ?? 0,
                            ServiceSpeedDecimal = _serviceSpeed,
                            MERH = MERH,
                            ActionSaveReason = (comment, canProceed) =>
                            {
                                if (canProceed)
                                {
                                    PortEventDetails.ValidationComment = comment;
                                    saveAction();
                                }
                            }
                        });
                    }
                }
                else
                {
                    SaveFAOPDetails(null);
                }
            }
        }

        /// <summary>
        /// Checks the reported distance against service speed × ME daily running hours × 1.1, and
        /// returns a message when the distance falls outside 0 to that value. Example: speed 12 and
        /// ME hours 20 give 264; a distance of 300 produces the "greater" text and 200 produces an
        /// empty string.
        /// </summary>
        private object GetValidationRulesContentForDateTime(PortEventDetails noonReport)
        {
            StringBuilder validationTxt = new StringBuilder();

            if (noonReport != null)
            {
                // The ME hours are the sum of Daily over running-hour rows whose part name
                // contains the ME key; the sum is 0 when there are no such rows or no list.
                var mERH = RunningHours == null || RunningHours.RunningHoursList == null || !RunningHours.RunningHoursList.Any(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME)))
                    ? 0 : RunningHours.RunningHoursList.Where(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))).Sum(x => x.Daily);
                // A missing service speed becomes 0, so the expected distance is 0 and any
                // positive distance is reported as greater.
                var ec = Convert.ToDecimal(_serviceSpeed ?? 0);
                MERH = mERH;
                var expectedDistance = MERH == null ? null : ((decimal?)(ec * MERH.GetValueOrDefault() * (decimal)1.1));
                _expectedDistance = Math.Round(expectedDistance.GetValueOrDefault(), 2);

                // The range test uses the unrounded expected distance. A null TotalDistance fails
                // both lifted comparisons, so it falls into the "less than" text.
                if (!(noonReport != null && noonReport.TotalDistance >= 0 && noonReport.TotalDistance <= expectedDistance))
                {
                    // The direction is chosen against the value rounded to two decimals, which is
                    // also the value shown in the message.
                    if (noonReport.TotalDistance > _expectedDistance)
                    {
                        validationTxt.Append(String.Format("The recorded distance of {0} nm is greater than the expected distance {1} nm. Calculated based on the vessel's service speed and the Main Engine (ME) running hours reported in the noon log.", noonReport.TotalDistance, _expectedDistance));
                    }
                    else
                    {
                        validationTxt.Append(String.Format("The recorded distance of {0} nm is less than the expected distance {1} nm. Calculated based on the vessel's service speed and the Main Engine (ME) running hours reported in the noon log.", noonReport.TotalDistance, _expectedDistance));
                    }
                }
            }
            return validationTxt.ToString();
        }

        /// <summary>
        /// Wraps the async save for callers that take a plain Action, such as the data-correction
        /// reason callback.
        /// </summary>
        private void SaveFAOPDetails(string reason)
        {
            SaveFAOPDetailAsync(reason);
        }

        /// <summary>
        /// Saves the event, marking it as data-corrected when a reason is given, and then uploads
        /// any pending ECDIS waypoints.
        /// </summary>
        public async Task SaveFAOPDetailAsync(string reason)
        {
            if (PortEventDetails != null)
            {
                AddIsBusy();
                if (!string.IsNullOrEmpty(reason))
                {
                    _portEventDetails.DataCorrectionReason = reason;
                    _portEventDetails.IsDataCorrected = true;
                }
                // The template id comes from the navigation parameter and is written onto the
                // entity just before saving.
                if (_parameter != null) _portEventDetails.Entity.TemplateId = _parameter.TemplateId;
                try
                {
                    // An exception from Save propagates after the busy state is cleared, so the
                    // ECDIS upload below is skipped in that case.
                    await PortEventDetails.Save();
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Save & Upload ECDIS File
            if (_ecdisWaypoints != null)
            {
                AddIsBusy();

                try
                {
                    // Upload ECDIS File
                    await VMService.DataService.VesselGeolocationService.SetEcdisWaypoints(_ecdisWaypoints);
                }
                catch (Exception e)
                {
                    // Upload failures are shown to the user as an error alert and not rethrown, so
                    // the busy and dirty states are still cleared afterwards.
                    string ecdisFailMessage = string.Format("Error when uploading ECDIS File {0}", e.Message);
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
        /// A draft save marks the event as incomplete and checks only fuel consumption, not the
        /// full event and view-model validation used by SaveEosp.
        /// </summary>
        private void SaveAsDraftEosp()
        {
            _isClickedOnSaveAsDraft = true;

            if (PortEventDetails != null)
            {
                // Setting the flag to true makes SaveEospAsync skip distance validation and save
                // straight away.
                PortEventDetails.PsfIsInCompleteEvent = true;
            }

            SetOtherDetailsBeforeSave();

            bool isFuelConsumptionValid = true;
            if (FuelConsumptions != null)
            {
                isFuelConsumptionValid = FuelConsumptions.Validate();
            }
            if (isFuelConsumptionValid)
            {
                SaveEospAsync();
            }
        }

        /// <summary>
        /// Saves the event directly under the busy indicator, with no dialogs, validation or ECDIS
        /// upload.
        /// </summary>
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
        /// Rebuilds every breakdown list on the entity from the current section view models,
        /// replacing what the entity held before.
        /// </summary>
        private void SetOtherDetailsBeforeSave()
        {
            if (PortEventDetails != null && PortEventDetails.Entity != null)
            {
                PortEventDetails.Entity.FuelConsumption = GetFuelRobList();
                PortEventDetails.Entity.WasteRobBreakDown = GetWasteRobList();
                PortEventDetails.Entity.LubOilBreakDown = GetLubeOilList();
                PortEventDetails.Entity.FreshWaterRobBreakDown = GetFreshWaterList();
                PortEventDetails.Entity.BallastDetails = GetBallastList();
                PortEventDetails.Entity.EngineRunningHours = GetRunningHours();

                // For Bunkering events the entity-level incomplete flag follows the last button
                // used, so it is true for a draft and false for a final save.
                if (PortEventDetails.Entity.PpfId == EnumsHelper.GetKeyValue(PortEventType.Bunkering))
                {
                    PortEventDetails.Entity.PsfIsInCompleteEvent = _isClickedOnSaveAsDraft;
                }
                // Without a navigation parameter, the ice-condition flag defaults to false and the
                // entry event id to null.
                PortEventDetails.Entity.IsEventInIceCondition = _parameter != null ? _parameter.IsEventInIceCondition : false;
                PortEventDetails.Entity.EntryEventId =  _parameter != null ? _parameter.EntryEventId : null;

            }
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Returns an error text for a ballast attribute, or null when it is valid. Only TOTAL_ROB
        /// is checked: it must not exceed the tank capacity rounded to two decimals. For example,
        /// with capacity 100.456, the value 100.46 passes and 100.47 fails.
        /// </summary>
        private string OnValidateAttribute(PortEventAttributeDetailViewModel attribute)
        {
            if (attribute != null)
            {
                if (attribute.AttributeId == EnumsHelper.GetKeyValue(BallastBreakDownAttribute.TOTAL_ROB) &&
            attribute.Value.HasValue && _tankCapacityForBallast.HasValue &&
            attribute.Value > Math.Round(_tankCapacityForBallast.Value, 2))
                {
                    return string.Format("Total ROB cannot be greater than tank capacity {0}", Math.Round(_tankCapacityForBallast.Value, 2));
                }
            }
            return null;
        }

        /// <summary>
        /// Runs only for post-departure events with both ids given. For other events
        /// _faopValidationCheck keeps its previous value, which SaveEosp tests only for
        /// post-departure events anyway.
        /// </summary>
        private async Task SetCheckFaopValidationAsync(string posId, string ppfId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(ppfId) && ppfId.Equals(EnumsHelper.GetKeyValue(PortEventType.PostDepartureData)))
            {
                // The field is cleared before the request, so a cancelled request leaves it null
                // rather than holding a result for another port call.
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
    }
}
