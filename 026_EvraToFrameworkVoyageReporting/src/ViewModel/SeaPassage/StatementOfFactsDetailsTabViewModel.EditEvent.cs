/*
 * Opens the editor that matches the selected statement-of-facts event when the user edits it.
 * EditEvent first works out two flags: whether the user counts as chief officer under digital
 * verification, and whether the event may still be edited after verification. It then branches on
 * the event's activity type key and passes a VoyageListParameter to the module navigation service.
 * The target is an FAOP, noon/EDA or change-in-destination editor, a fuel change-over or
 * ice-condition dialog, or a generic port-event view named by the activity type list.
 * CheckViewNameExist decides whether an FAOP event uses the dedicated FAOP report or falls through
 * to the generic view.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using GalaSoft.MvvmLight;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using Telerik.Windows.Controls.GridView;
using System.Windows;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using Telerik.Windows.Controls.Carousel;
using Telerik.Windows.Controls.ChartView;
using System.Windows.Controls;

using System.ComponentModel;
using Enumerations = EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    public partial class StatementOfFactsDetailsTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        #region private
        /// <summary>
        /// Does nothing when CanEdit() is false, or when the selected type matches no branch and
        /// has no usable view name. Throughout the method, the entry at index 0 of
        /// Activity.ActivityDetails is treated as the latest event, so IsLastEvent and several edit
        /// rights come from comparing SelectedItem with First().
        /// </summary>
        private void EditEvent()
        {
            // Requires both a role whose RoleId equals the ChiefOfficer key and digital
            // verification being applicable. It only feeds CanEditConsumption in the Position and
            // EDA branches.
            bool isCurrentRoleChiefOfficer = _user is not null && _user.Roles is not null && _user.Roles.Any(r => r.RoleId == Enumerations.EnumsHelper.GetKeyValue(UserSecurityRole.ChiefOfficer)) && _isDigitalVerificationApplicable;
            if (CanEdit())
            {
                // Stays false whenever digital verification does not apply, whatever the event's
                // status.
                bool canEditEventAfterVerification = false;
                // With verification on, the latest event is editable regardless of its
                // verification status.
                if (SelectedItem == Activity.ActivityDetails.First() && _isDigitalVerificationApplicable)
                {
                    canEditEventAfterVerification = true;
                }
                else
                {
                    // Older events qualify only when dated strictly after the verification start
                    // and their status is blank, Pending, NotCompleted or Rejected. For example,
                    // an event dated exactly at the start date stays false. So does an event with
                    // any other status key.
                    if (_isDigitalVerificationApplicable && SelectedItem.Date != null && _digitalVerificationStartDate != null && SelectedItem.Date > _digitalVerificationStartDate && (string.IsNullOrWhiteSpace(SelectedItem.PlkIdEventVerificationStatus) || SelectedItem.PlkIdEventVerificationStatus == Enumerations.EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.DigitalNoonEventVerificationStatus.Pending) || SelectedItem.PlkIdEventVerificationStatus == Enumerations.EnumsHelper.GetKeyValue(Enumerations.VoyageReporting.DigitalNoonEventVerificationStatus.NotCompleted) || SelectedItem.PlkIdEventVerificationStatus == Enumerations.EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.DigitalNoonEventVerificationStatus.Rejected)))
                    {
                        canEditEventAfterVerification = true;
                    }
                }
                // An FAOP event goes to the dedicated report only if CheckViewNameExist is true.
                // Otherwise it falls to the final else and may open the generic port-event view.
                if (SelectedItem.PositionListActivityType == Enumerations.EnumsHelper.GetKeyValue(Enumerations.Vessel.SeaPassageActivityType.FAOP) && CheckViewNameExist())
                {
                    // CanEditView and IsLastEvent are both true only for the latest entry, while
                    // cargo and ballast quantities are always modifiable here.
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditFAOPReport(NavigationContext, new VoyageListParameter() { VesselId = _vesselId, PosId = _positionListId, SpaId = SelectedItem.SeaPostionActivityId, VoyageActivity = VoyageActivity, CanEditView = SelectedItem == Activity.ActivityDetails.First(), EventDateForValidation = _eventDateForValidation, IsLastEvent = SelectedItem == Activity.ActivityDetails.First(), PortEventConditionResponse = _portEventConditionResponse, CanModifyCargoAndBallastQty = true, IsDigitalVerificationSelected = _isDigitalVerificationApplicable, TemplateId = SelectedItem.TemplateId });
                }
                else if (SelectedItem.PositionListActivityType == Enumerations.EnumsHelper.GetKeyValue(Enumerations.Vessel.SeaPassageActivityType.Position))
                {
                    // Runs before the parameter is built, because the parameter reads the
                    // ice-condition fields (_isEventInIceConditioncheckbydate, entry and exit
                    // dates, CII flag) right after.
                    CheckIceConditionDates(SelectedItem);
                    // CanShowIDL is true only when no other entry is already marked IsIDL, so at
                    // most one other IDL blocks it. EntryEventId is sent only when the event is
                    // inside an ice condition by date. PreviousNoonDate is looked up from the
                    // selected activity id.
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport(NavigationContext, new VoyageListParameter() { VesselId = _vesselId, PosId = _positionListId, SpaId = SelectedItem.SeaPostionActivityId, PlaId = Enumerations.EnumsHelper.GetKeyValue(Enumerations.Vessel.SeaPassageActivityType.Position), CanEditView = true, EventDateForValidation = _eventDateForValidation, IsLastEvent = SelectedItem == Activity.ActivityDetails.First(), VoyageActivity = VoyageActivity, PortEventConditionResponse = _portEventConditionResponse, CanShowIDL = !Activity.ActivityDetails.Any(obj => !obj.Equals(SelectedItem) && obj.IsIDL), IsNoonIncompleted = SelectedItem.IsNoonIncomplete.GetValueOrDefault(), EospDate = SeaPassageActvityProgress?.ToPortEventDate, PlkIdEventVerificationStatus = SelectedItem.PlkIdEventVerificationStatus, CanEditEventAfterVerification = canEditEventAfterVerification, IsEventInIceCondition = _isEventInIceConditioncheckbydate, EntryEventId = _isEventInIceConditioncheckbydate ? _entryEventId : null, EventEntryDate = _iceconditionEntryDate, EventExitDate = _iceconditionExitDate, LastEventDateFromIceConditionEntry = _lastEventDateFromIceConditionEntry, IsCIIBetweenIceCondition = _isCIIBetweenIceCondition, PreviousNoonDate = GetLastEventDateForNoonReports(SelectedItem?.SeaPostionActivityId), IsDigitalVerificationSelected = _isDigitalVerificationApplicable, FaopDate = _faopDate, EventLabel = SelectedItem.TemplateDescription, TemplateId = SelectedItem.TemplateId, TemplateName = SelectedItem.TemplateName, CanEditConsumption = isCurrentRoleChiefOfficer || (Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any() && SelectedItem == Activity.ActivityDetails.First()) });
                }
                else if (SelectedItem.PositionListActivityType == Enumerations.EnumsHelper.GetKeyValue(Enumerations.Vessel.SeaPassageActivityType.EDA))
                {
                    // Same noon-report editor with the EDA key. This branch uses
                    // _isEventInIceCondition without calling CheckIceConditionDates and sends no
                    // IDL, previous-noon or ice entry/exit dates.
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport(NavigationContext, new VoyageListParameter() { VesselId = _vesselId, PosId = _positionListId, SpaId = SelectedItem.SeaPostionActivityId, PlaId = Enumerations.EnumsHelper.GetKeyValue(Enumerations.Vessel.SeaPassageActivityType.EDA), CanEditView = true, EventDateForValidation = _eventDateForValidation, VoyageActivity = VoyageActivity, IsLastEvent = SelectedItem == Activity.ActivityDetails.First(), PortEventConditionResponse = _portEventConditionResponse, EospDate = SeaPassageActvityProgress?.ToPortEventDate, IsNoonIncompleted = SelectedItem.IsNoonIncomplete.GetValueOrDefault(), PlkIdEventVerificationStatus = SelectedItem.PlkIdEventVerificationStatus, CanEditEventAfterVerification = canEditEventAfterVerification, IsEventInIceCondition = _isEventInIceCondition, EntryEventId = _isEventInIceCondition ? _entryEventId : null, IsDigitalVerificationSelected = _isDigitalVerificationApplicable, FaopDate = _faopDate, EventLabel = SelectedItem.TemplateDescription, TemplateId = SelectedItem.TemplateId, TemplateName = SelectedItem.TemplateName, CanEditConsumption = isCurrentRoleChiefOfficer || (Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any() && SelectedItem == Activity.ActivityDetails.First()) });
                }
                else if (SelectedItem.PositionListActivityType == Enumerations.EnumsHelper.GetKeyValue(Enumerations.Vessel.SeaPassageActivityType.ChangeInDest))
                {
                    // Passes this view model's ID as ParentId together with the last and next noon
                    // dates used for validating the new destination event.
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditChangeInDestination(NavigationContext, new VoyageListParameter() { VesselId = _vesselId, PosId = _positionListId, SpaId = SelectedItem.SeaPostionActivityId, CanEditView = true, LastEventDate = _lastEventDate, EventDateForValidation = _eventDateForValidation, IsLastEvent = SelectedItem == Activity.ActivityDetails.First(), PortEventConditionResponse = _portEventConditionResponse, NextNoonDate = _nextNoonDate, ParentId = ID });
                }
                else if (SelectedItem.PositionListActivityType == Enumerations.EnumsHelper.GetKeyValue(Enumerations.Vessel.SeaPassageActivityType.StartChangeOver))
                {
                    // Start and complete change-over share one dialog. IsStartChangeOver tells
                    // them apart, and IsLastEvent is always true here rather than depending on
                    // list position.
                    VMService.ModuleNavigationService.VoyageReporting.OpenFuelChangeOverDialog(NavigationContext, new VoyageListParameter() { VesselId = _vesselId, PosId = _positionListId, CanEditView = true, LastEventDate = _lastEventDate, EventDateForValidation = _eventDateForValidation, IsLastEvent = true, NextNoonDate = _nextNoonDate, ParentId = ID, IsStartChangeOver = true, IsSeaPassage = true, ChangeOverType = Enumerations.Vessel.FuelChangeOverType.NormalFuelChangeOver, LatestEventDate = GetLatestEventDate(), SpaId = _selectedItem.SeaPostionActivityId });
                }
                else if (SelectedItem.PositionListActivityType == Enumerations.EnumsHelper.GetKeyValue(Enumerations.Vessel.SeaPassageActivityType.CompleteChangeOver))
                {
                    // Identical to the start branch except IsStartChangeOver is false.
                    VMService.ModuleNavigationService.VoyageReporting.OpenFuelChangeOverDialog(NavigationContext, new VoyageListParameter() { VesselId = _vesselId, PosId = _positionListId, CanEditView = true, LastEventDate = _lastEventDate, EventDateForValidation = _eventDateForValidation, IsLastEvent = true, NextNoonDate = _nextNoonDate, ParentId = ID, IsStartChangeOver = false, IsSeaPassage = true, ChangeOverType= Enumerations.Vessel.FuelChangeOverType.NormalFuelChangeOver, LatestEventDate= GetLatestEventDate(), SpaId = _selectedItem.SeaPostionActivityId });
                }
                else if(SelectedItem.PositionListActivityType == Enumerations.EnumsHelper.GetKeyValue(Enumerations.Vessel.SeaPassageActivityType.IceCondition)){
                    // Ice-condition entry dialog. PlaId carries the EDA key, and the previous
                    // event time is computed from the selected date.
                    VMService.ModuleNavigationService.VoyageReporting.OpenIceConditionDialog(NavigationContext, new VoyageListParameter() { VesselId = _vesselId, PosId = _positionListId, SpaId = _selectedItem?.SeaPostionActivityId, PlaId = Enumerations.EnumsHelper.GetKeyValue(Enumerations.Vessel.SeaPassageActivityType.EDA), CanEditView = true, EventDateForValidation = _eventDateForValidation, VoyageActivity = VoyageActivity, IsLastEvent = true, EospDate = SeaPassageActvityProgress?.ToPortEventDate, PreviousEventTimeFromSelectedDate = GetpreviousEventTimeFromSelectedDate(),NextNoonDate = _nextNoonDate});
                } else if (SelectedItem.PositionListActivityType == Enumerations.EnumsHelper.GetKeyValue(Enumerations.Vessel.SeaPassageActivityType.IceConditionExit))
                {
                    // The exit variant sets IsIceConditionExit and links back to the entry event
                    // through _entrySpaId.
                    VMService.ModuleNavigationService.VoyageReporting.OpenIceConditionDialog(NavigationContext, new VoyageListParameter() { VesselId = _vesselId, PosId = _positionListId, SpaId = _selectedItem?.SeaPostionActivityId, PlaId = Enumerations.EnumsHelper.GetKeyValue(Enumerations.Vessel.SeaPassageActivityType.EDA), CanEditView = true, EventDateForValidation = _eventDateForValidation, VoyageActivity = VoyageActivity, IsLastEvent = true, EospDate = SeaPassageActvityProgress?.ToPortEventDate,  IsIceConditionExit = true, EntryEventId = _entrySpaId, NextNoonDate = _nextNoonDate, PreviousEventTimeFromSelectedDate = GetpreviousEventTimeFromSelectedDate() });
                }

                else
                {
                    // Null when _activityTypeList is null or holds no entry whose Id equals the
                    // selected activity type key.
                    var currentActivity = _activityTypeList?.Any(x => x.Id == SelectedItem.PositionListActivityType) == true ? _activityTypeList?.FirstOrDefault(x => x.Id == SelectedItem.PositionListActivityType) : null;
                    // Without a matching type or a non-blank ViewName there is no view to open, so
                    // nothing happens.
                    if (currentActivity != null && !string.IsNullOrWhiteSpace(currentActivity.ViewName))
                    {
                        // LastEventDate is the Date of the most recent other entry. The Any check
                        // guarantees FirstOrDefault finds one, and null dates sort last in
                        // descending order. TemplateName and EventLabel prefer the item's template
                        // values and fall back to the type's ViewName and Description. A null
                        // ShowDistance becomes false.
                        var parameter = new VoyageListParameter() { VesselId = _vesselId, PosId = _positionListId, PlaId = currentActivity.Id, CanEditView = true, LastEventDate = (Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any(x => x.SeaPostionActivityId != SelectedItem.SeaPostionActivityId)) ? Activity.ActivityDetails.OrderByDescending(a => a.Date).FirstOrDefault(x => x.SeaPostionActivityId != SelectedItem.SeaPostionActivityId).Date : null, EventDateForValidation = GetpreviousEventTimeFromSelectedDate(), IsLastEvent = true, VoyageActivity = VoyageActivity, NextNoonDate = _nextNoonDate, ParentId = ID, TemplateId = SelectedItem.TemplateId, TemplateName = !string.IsNullOrWhiteSpace(SelectedItem.TemplateName) ? SelectedItem.TemplateName : currentActivity.ViewName, EventLabel = !string.IsNullOrWhiteSpace(SelectedItem.TemplateDescription) ? SelectedItem.TemplateDescription : currentActivity.Description, EventId = GetParentEventId(currentActivity), ShowDistance = currentActivity.ShowDistance ?? false,SpaId=SelectedItem.SeaPostionActivityId };
                        // An FAOP event reaches here only when CheckViewNameExist was false. That
                        // happens when it has no template id and its type has a non-blank
                        // ViewName.
                        if (SelectedItem.PositionListActivityType == Enumerations.EnumsHelper.GetKeyValue(Enumerations.Vessel.SeaPassageActivityType.FAOP))
                        {
                            //Property Upadted for Non noon Reports to show cargo and ballast details in Port event Non Noon Reports
                            parameter.CanEditView= (SelectedItem == Activity.ActivityDetails.First());
                            // Consumption editing, like view editing, is limited to the latest
                            // entry for FAOP.
                            parameter.CanEditConsumption= (SelectedItem == Activity.ActivityDetails.First());
                            parameter.PortEventConditionResponse = _portEventConditionResponse;
                            // Replaces the previous-event time set above with the shared
                            // validation date used by the dedicated FAOP branch.
                            parameter.EventDateForValidation = _eventDateForValidation;
                            parameter.IsLastEvent = (SelectedItem == Activity.ActivityDetails.First());
                            parameter.CanModifyCargoAndBallastQty = true;
                        }
                        // The view name uses the same template-first fallback as TemplateName, so
                        // the opened view and the parameter agree.
                        VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(NavigationContext,
                        !string.IsNullOrWhiteSpace(SelectedItem.TemplateName) ? SelectedItem.TemplateName : currentActivity.ViewName, parameter);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the item has a template id, or when its activity type exists but has a
        /// blank ViewName. For a blank template id and a type with a non-blank ViewName it returns
        /// false, sending FAOP to the generic view. For a type missing from the list it also
        /// returns false, and then no view opens.
        /// </summary>
        private bool CheckViewNameExist()
        {
            // Same lookup as in EditEvent; null when the list is null or has no match.
            var currentActivity = _activityTypeList?.Any(x => x.Id == SelectedItem.PositionListActivityType) == true ? _activityTypeList?.FirstOrDefault(x => x.Id == SelectedItem.PositionListActivityType) : null;
            // A blank TemplateId counts as absent, including whitespace-only values.
            return !string.IsNullOrWhiteSpace(SelectedItem.TemplateId) || (currentActivity != null && string.IsNullOrWhiteSpace(currentActivity.ViewName));
        }

        #endregion private
    }
}
