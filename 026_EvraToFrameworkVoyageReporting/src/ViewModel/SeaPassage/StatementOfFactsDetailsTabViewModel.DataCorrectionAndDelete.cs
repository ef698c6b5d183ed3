/*
 * Decides whether the selected sea-passage event may be corrected, viewed or deleted, and carries
 * out correction navigation and deletion. CanDataCorrected and CanDelete combine a permission key
 * from VMService.ModuleService with the state of SelectedItem and Activity.ActivityDetails; the
 * correction check also applies a day window and, when enabled, a digital-verification check.
 * NavigateCorrectionView uses the item's activity type to pick either the Noon/EOSP correction
 * view or a port-event view named by a template or by the matching entry of _activityTypeList.
 * Delete asks for confirmation and then starts DeleteSeapassageEventAsync, which calls the vessel
 * service, reports the outcome and refreshes through OnReportCreatedOrUpdated.
 * SetSelectedColumnsNumber keeps the selected-column count and the column visibility flags in step
 * with the additional-column checkboxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using WPFCentral = EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Data;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    public partial class StatementOfFactsDetailsTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        #region Private Methods
        /// <summary>
        /// Returns null unless Activity and its details exist and psfId matches the
        /// SeaPostionActivityId of at least one detail. Otherwise it scans every detail's entity
        /// from newest to oldest date.
        /// </summary>
        private DateTime? GetLastEventDateForNoonReports(string psfId)
        {
            if (Activity != null && Activity.ActivityDetails != null)
            {
                List<SeaPassageReportDetails> sortedEvents = null;

                // Checking for a match first means a psfId that appears in no detail returns null
                // at once, without sorting.
                if (!string.IsNullOrWhiteSpace(psfId) && Activity.ActivityDetails.Any(a => !string.IsNullOrWhiteSpace(a.SeaPostionActivityId) && a.SeaPostionActivityId == psfId))
                {
                    // sort based on date and descending order
                    sortedEvents = Activity.ActivityDetails.Select(x => x.Entity).OrderByDescending(a => a.Date).ToList();

                    if (!string.IsNullOrWhiteSpace(psfId))
                    {
                        if (sortedEvents != null && sortedEvents.Any())
                        {
                            // Counts events of the activity seen so far. The return below fires
                            // once count is at least 1, so it takes the first other-activity
                            // event after one or more matching events. With the order [psf,
                            // other(10 Mar), psf, other(8 Mar)], the result is 10 Mar.
                            int count = 0;

                            // Null items and items of other activities never add to count. Only a
                            // dated non-matching item reached after a match ends the loop.
                            foreach (var item in sortedEvents)
                            {
                                if (item != null && !string.IsNullOrWhiteSpace(item.SeaPostionActivityId) && item.SeaPostionActivityId == psfId)
                                {
                                    count = count + 1;
                                }
                                else
                                {
                                    // assign last non active activity state date and break the loop when the state is changed
                                    if (count >= 1 && item != null && item.Date.HasValue)
                                    {
                                        // When count is still 0 (other events are newer than any
                                        // match), these events are skipped rather than returned.
                                        return item.Date;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Also reached when no dated event of another activity follows the matching ones, for
            // example when the oldest events all belong to psfId.
            return null;
        }


        #endregion

        /// <summary>
        /// All conditions must hold: the permission from the security key, a selected item flagged
        /// IsRequiredForCorrection, and the day-window check. Because of &amp;&amp; ordering,
        /// GetEnableDataCorrectionBasedOnNoOfDays only runs once SelectedItem is known to be
        /// non-null.
        /// </summary>
        private bool CanDataCorrected()
        {
            bool isItemChangeApplicable = VMService.ModuleService.GetSecurityKey("VoyageReporting",
                 "517A9678-4A0A-40DB-A303-CBBC8C45B351").Permission
                            && SelectedItem != null
                            && SelectedItem.IsRequiredForCorrection
                            && GetEnableDataCorrectionBasedOnNoOfDays();

            //Digital Verification
            if (_isDigitalVerificationApplicable == true)
            {
                // With digital verification on, the item must also be dated strictly after
                // _digitalVerificationStartDate and must carry a non-blank verification status
                // that is neither Yes nor NotApplicable. A missing date on either side makes
                // correction unavailable.
                isItemChangeApplicable = isItemChangeApplicable && SelectedItem.Date.HasValue && _digitalVerificationStartDate.HasValue &&
                         SelectedItem.Date.Value > _digitalVerificationStartDate.Value
                         && !string.IsNullOrWhiteSpace(SelectedItem.PlkIdEventVerificationStatus) && SelectedItem.PlkIdEventVerificationStatus != EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.Yes)
                         && SelectedItem.PlkIdEventVerificationStatus != EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.NotApplicable);
            }
            // Holds the combined result of the permission, item and day-window checks, plus the
            // verification check when that applies.
            return isItemChangeApplicable;
        }

        /// <summary>
        /// A null setting disables correction, and 0 means no day limit. Any other value n allows
        /// correction only when the item's date is at most n whole days older than
        /// _latestEventDateOfVoyageReportingEvent.
        /// </summary>
        private bool GetEnableDataCorrectionBasedOnNoOfDays()
        {
            if (_enableDataCorrectionBasedOnNoOfDays.HasValue && _enableDataCorrectionBasedOnNoOfDays.Value == 0)
            {
                return true;
            }
            else if (_enableDataCorrectionBasedOnNoOfDays.HasValue && _enableDataCorrectionBasedOnNoOfDays.Value != 0)
            {
                // TimeSpan.Days drops the partial day. With a latest event on 20 Mar 06:00, an
                // item on 15 Mar 12:00 and a limit of 4, the gap of 4 days 18 hours gives Days =
                // 4, so correction is allowed. An item dated after the latest event gives a
                // negative gap and also passes.
                return (_latestEventDateOfVoyageReportingEvent.HasValue && SelectedItem.Date.HasValue && (_latestEventDateOfVoyageReportingEvent.Value - SelectedItem.Date.Value).Days <= _enableDataCorrectionBasedOnNoOfDays.Value);
            }
            else
                return false;
        }

        /// <summary>
        /// Navigate to Correction View- Displays Noon/ Eosp
        /// </summary>
        private void NavigateCorrectionView()
        {
            // Resolves the activity type entry whose Id equals the item's
            // PositionListActivityType. It is null when the list or item is missing, the type is
            // blank, or no entry matches, so later uses must tolerate null.
            var _posActivityType = _activityTypeList == null || SelectedItem == null || string.IsNullOrWhiteSpace(SelectedItem.PositionListActivityType) || !_activityTypeList.Any(x => x.Id == SelectedItem.PositionListActivityType) ? null : _activityTypeList.FirstOrDefault(x => x.Id == SelectedItem.PositionListActivityType);

            // Noon events open the Noon/EOSP correction view in edit mode. IsLastEvent is true
            // only when the item is the first entry of ActivityDetails, and IDL may be shown only
            // if no other detail is already marked IDL.
            if (SelectedItem.PositionListActivityType == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.SeaPassageActivityType.Noon))
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateNoonEOSPDataCorrectionView(NavigationContext, new VoyageListParameter
                {
                    VesselId = _vesselId,
                    PosId = _positionListId,
                    SpaId = SelectedItem.SeaPostionActivityId,
                    PlaId = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.SeaPassageActivityType.Noon),
                    CanEditView = true,
                    EventDateForValidation = _eventDateForValidation,
                    IsLastEvent = SelectedItem == Activity.ActivityDetails.First(),
                    VoyageActivity = VoyageActivity,
                    PortEventConditionResponse = _portEventConditionResponse,
                    CanShowIDL = !Activity.ActivityDetails.Any(obj => !obj.Equals(SelectedItem) && obj.IsIDL),
                    IsNoonIncompleted = SelectedItem.IsNoonIncomplete.GetValueOrDefault(),
                    EospDate = SeaPassageActvityProgress?.ToPortEventDate,
                    ISDataCorrectionView = true,
                    CanEditConsumption = true,
                    IsDigitalVerificationSelected = _isDigitalVerificationApplicable,
                    DvrId = SelectedItem.DvrId,
                    EnhancedNoonReportId = SelectedItem.EnhanceNoonReportId,
                    TemplateId = SelectedItem.TemplateId,
                    EventLabel = SelectedItem.TemplateDescription,
                    TemplateName = !string.IsNullOrWhiteSpace(SelectedItem.TemplateName)
                                       ? SelectedItem.TemplateName
                                       : _posActivityType?.ViewName
                });
            }
            else if (SelectedItem.PositionListActivityType == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.SeaPassageActivityType.EndOfSeaPassage))
            {
                // End-of-sea-passage events use the same correction view and parameters as Noon,
                // except that CanShowIDL is not set.
                VMService.ModuleNavigationService.VoyageReporting.NavigateNoonEOSPDataCorrectionView(NavigationContext, new VoyageListParameter
                {
                    VesselId = _vesselId,
                    PosId = _positionListId,
                    SpaId = SelectedItem.SeaPostionActivityId,
                    PlaId = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.SeaPassageActivityType.EndOfSeaPassage),
                    CanEditView = true,
                    EventDateForValidation = _eventDateForValidation,
                    VoyageActivity = VoyageActivity,
                    IsLastEvent = SelectedItem == Activity.ActivityDetails.First(),
                    PortEventConditionResponse = _portEventConditionResponse,
                    IsNoonIncompleted = SelectedItem.IsNoonIncomplete.GetValueOrDefault(),
                    EospDate = SeaPassageActvityProgress?.ToPortEventDate,
                    ISDataCorrectionView = true,
                    CanEditConsumption = true,
                    IsDigitalVerificationSelected = _isDigitalVerificationApplicable,
                    DvrId = SelectedItem.DvrId,
                    EnhancedNoonReportId = SelectedItem.EnhanceNoonReportId,
                    TemplateId = SelectedItem.TemplateId,
                    EventLabel = SelectedItem.TemplateDescription,
                    TemplateName = !string.IsNullOrWhiteSpace(SelectedItem.TemplateName)
                                       ? SelectedItem.TemplateName
                                       : _posActivityType?.ViewName
                });
            }
            else
            {

                // Any other type opens a port-event view, but only when a matching activity type
                // with a non-blank ViewName exists. Otherwise selecting correction does nothing.
                if (_posActivityType != null && !string.IsNullOrWhiteSpace(_posActivityType.ViewName))
                {
                    // Date validation here uses _lastEventDate rather than
                    // _eventDateForValidation. Template name and label fall back to the activity
                    // type's ViewName and Description when the item has none.
                    var parameter = new VoyageListParameter
                    {
                        VesselId = _vesselId,
                        PosId = _positionListId,
                        PlaId = _posActivityType.Id,
                        CanEditView = true,
                        LastEventDate = _lastEventDate,
                        EventDateForValidation = _lastEventDate,
                        IsLastEvent = true,
                        VoyageActivity = VoyageActivity,
                        NextNoonDate = _nextNoonDate,
                        ParentId = ID,
                        TemplateId = SelectedItem.TemplateId,
                        TemplateName = !string.IsNullOrWhiteSpace(SelectedItem.TemplateName)
                                       ? SelectedItem.TemplateName
                                       : _posActivityType.ViewName,
                        EventLabel = !string.IsNullOrWhiteSpace(SelectedItem.TemplateDescription)
                                     ? SelectedItem.TemplateDescription
                                     : _posActivityType.Description,
                        EventId = GetParentEventId(_posActivityType),
                        ShowDistance = _posActivityType.ShowDistance.GetValueOrDefault(),
                        SpaId = SelectedItem.SeaPostionActivityId,
                        ISDataCorrectionView = true
                    };

                    // Arrival events override the defaults. They are editable and count as the
                    // last event only when they are the first entry of ActivityDetails, and they
                    // use the port-event condition response and _eventDateForValidation.
                    if (SelectedItem.PositionListActivityType == DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.SeaPassageActivityType.Arrival))
                    {
                        parameter.CanEditView = SelectedItem == Activity.ActivityDetails.First();
                        parameter.PortEventConditionResponse = _portEventConditionResponse;
                        parameter.EventDateForValidation = _eventDateForValidation;
                        parameter.IsLastEvent = SelectedItem == Activity.ActivityDetails.First();
                        parameter.CanModifyCargoAndBallastQty = true;
                    }
                    // The view name is chosen by the same rule as parameter.TemplateName, so the
                    // view opened and the template passed to it stay consistent.
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(NavigationContext, !string.IsNullOrWhiteSpace(SelectedItem.TemplateName) ? SelectedItem.TemplateName : _posActivityType.ViewName, parameter);
                }
            }            
        }


        /// <summary>
        /// Checkboxes Selected Number
        /// </summary>
        /// <param name="selectedItem"></param>
        private void SetSelectedColumnsNumber(SeaPassageAdditionalColumnsWrapper selectedItem)
        {
            // Nothing changes for a null item or one without column text. Otherwise the count is
            // rebuilt from the whole collection rather than adjusted by one, so repeated toggles
            // cannot drift it.
            if (AdditionalColumnsWrapper != null && selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.AdditionalColumnText))
            {
                // For example, with three checkboxes of which two are ticked, SelectedItemCount
                // becomes 2 whatever the toggled item was.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Count(x => x.IsSelected);

                // hide sea state
                if (selectedItem.AdditionalColumnText == EnumsHelper.GetKeyValue(SeaPassageAdditionalColumns.SeaState))
                {
                    IsSeaStateVisible = selectedItem.IsSelected;
                }
                // hide wind
                else if (selectedItem.AdditionalColumnText == EnumsHelper.GetKeyValue(SeaPassageAdditionalColumns.Wind))
                {
                    IsWindDirectionIsVisible = selectedItem.IsSelected;
                }
                else if (selectedItem.AdditionalColumnText == EnumsHelper.GetKeyValue(SeaPassageAdditionalColumns.IDL))
                {
                    // The IDL column key drives the ISCLOVisible flag.
                    ISCLOVisible = selectedItem.IsSelected;
                }
                // Hide CrankCaseOil
                else if (selectedItem.AdditionalColumnText == EnumsHelper.GetKeyValue(SeaPassageAdditionalColumns.CrankCaseOil))
                {
                    IsCrankCaseVisible = selectedItem.IsSelected;
                }
                // Hide General
                else if (selectedItem.AdditionalColumnText == EnumsHelper.GetKeyValue(SeaPassageAdditionalColumns.General)) {
                    // Each branch copies the toggled checkbox state to one visibility flag. A
                    // column text matching none of the keys only updates the count.
                    IsGeneralVisible = selectedItem.IsSelected;
                }
                // Hide AUX
                else if (selectedItem.AdditionalColumnText == EnumsHelper.GetKeyValue(SeaPassageAdditionalColumns.AUX))
                {
                    IsAUXVisible = selectedItem.IsSelected;
                }
                // Hide FW Dom
                else if (selectedItem.AdditionalColumnText == EnumsHelper.GetKeyValue(SeaPassageAdditionalColumns.FWDom))
                {
                    IsFWDomVisible = selectedItem.IsSelected;
                }
                // Hide FW Tech
                else if (selectedItem.AdditionalColumnText == EnumsHelper.GetKeyValue(SeaPassageAdditionalColumns.FWTech))
                {
                    // Last mapped column; any further SeaPassageAdditionalColumns values have no
                    // visibility flag here.
                    IsFWTechVisible = selectedItem.IsSelected;
                }
            }
        }
        /// <summary>
        /// Deletes a previously saved event
        /// </summary>
        private void Delete()
        {
            // An event with a non-blank DvrId is refused before any confirmation is shown.
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.DvrId))
            {
                VMService.DialogService.Alert("Cannot change event after verification");
            }
            else
            {
                // Deletion starts only on an explicit true result; a false or null dialog result
                // leaves the event untouched.
                VMService.DialogService.Confirm("Are you sure you want to delete the selected event?", result =>
                 {
                     if (result.GetValueOrDefault() == true)
                     {
                         // The current token is released before a new one is created and passed to
                         // the delete call.
                         ReleaseCurrentCancelationToken();
                         var token = CreateCurrentCancelationToken();
                         // The returned task is not awaited, so the callback returns at once.
                         // Success and failure messages come from DeleteSeapassageEventAsync
                         // itself.
                         var response = DeleteSeapassageEventAsync(SelectedItem.SeaPostionActivityId,
                                                                    SelectedItem.PositionListActivityType,
                                                                    SelectedItem.PositionListId,
                                                                    token);
                     }
                 });
            }

        }

        /// <summary>
        /// Sends the delete request with the event's three ids and the parent event id, then
        /// reports the outcome and refreshes on success.
        /// </summary>
        private async Task DeleteSeapassageEventAsync(string spaId, string plaId, string posId, CancellationToken token)
        {
            UpdateResponse<bool> response = null;
            // Paired with RemoveIsBusy in finally, so the busy state is cleared after success,
            // cancellation or any exception.
            AddIsBusy();
            try
            {
                // StartEventId is derived from the activity type matching plaId, or from null when
                // the list is missing or has no match.
                var request = new DeleteSeapassageEventRequest
                {
                    SpaId = spaId,
                    PlaId = plaId,
                    PosId = posId,
                    StartEventId = GetParentEventId(_activityTypeList != null && _activityTypeList.Any(a => a.Id == plaId) ? _activityTypeList.FirstOrDefault(a => a.Id == plaId) : null)
                };
                // A cancelled token surfaces as OperationCanceledException and is swallowed below,
                // leaving response null. Other exceptions propagate after finally runs.
                response = await VMService.DataService.VesselServiceCoreAPI.DeleteSeapassageEvent(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A true Result shows the success alert and passes null to OnReportCreatedOrUpdated to
            // trigger the refresh.
            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "SEA PASSAGE activity event deleted successfully");
                OnReportCreatedOrUpdated(null);
            }
            else if (response != null && (!response.Result || !response.OperationSuccess))
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Fail, "SEA PASSAGE activity event deletion failed");
            
        }

        /// <summary>
        /// Delete from the list view
        /// </summary>
        /// <returns></returns>
        private bool CanDelete()
        {
            // check permissions to perform operation
            if (VMService.ModuleService.GetSecurityKey("VoyageReporting",
                 "D15B5313-2340-4407-8933-6FA3064D11BE").Permission
                            && _portEventConditionResponse != null
                            && _portEventConditionResponse.FutureActivityAlreadyStarted != true
                            && Activity != null
                            && Activity.ActivityDetails != null && Activity.ActivityDetails.Any()
                            // only last event can be deleted
                            && SelectedItem != null && SelectedItem == Activity.ActivityDetails.First())
            {
                // This line is reached only when the delete permission is granted, no future
                // activity has started, and the selected item is the first entry of
                // ActivityDetails. Even then, an AtAnchor event cannot be deleted.
                return SelectedItem.PositionListActivityType != DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.SeaPassageActivityType.AtAnchor);
            }

            // Also returned when _portEventConditionResponse is null, because a missing condition
            // response blocks deletion.
            return false;

        }


        /// <summary>
        /// Can view the data correction or conformation of passage views
        /// </summary>
        /// <returns></returns>
        private bool CanView()
        {
            // Only checks that an item and an activity exist; permissions and item state are not
            // considered here.
            return SelectedItem != null && Activity != null;
        }
    }
}
