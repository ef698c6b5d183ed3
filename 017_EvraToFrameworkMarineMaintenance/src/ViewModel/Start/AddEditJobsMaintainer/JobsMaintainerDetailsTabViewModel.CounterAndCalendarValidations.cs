/*
 * Manages the validation rules and some setup state for the job details tab: counter limits,
 * required fields, calendar values and calendar ranges, drop-down enablement, the interval type
 * list and the permit list. Each rule is a lambda stored in ValidationRules under its property's
 * name and runs later, so it reads the property values current at that time. The Create methods
 * add a rule only when its key is absent, so repeated calls keep the first rule. The Remove
 * methods delete rules and then raise PropertyChanged so bound controls re-read those properties.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using ScheduleJobIntervalType = EvraTo.DataServices.Shared.Enumerations.Vessel.ScheduleJobIntervalType;
using EvraTo.Framework.Common.Model.Marine.VesselEPermit;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    public partial class JobsMaintainerDetailsTabViewModel : TabItemViewModel
    {
        #region Functions


        /// <summary>
        /// Returns the upper-bound message for Counter for the unit in SelectedCounter, or an empty
        /// string when the value is within range, no counter type is selected, or the identifier
        /// matches none of the three units. Only the maximum is checked here. For example, Hours
        /// with Counter 100000 gives the hours message, while 99999 passes.
        /// </summary>
        private string GetMaxEventsValidation()
        {
            if (SelectedCounter != null)
            {
                //if Interval type is hours the vlue to be entered in hours text box should not be more than 99,999
                if (SelectedCounter.Identifier == EnumsHelper.GetKeyValue(CounterIntervalTypes.Hours) && Counter > 99999)
                {
                    return "Hours should be between 1 to 99,999.";
                }
                //// if Interval type is Revolutions the vlue to be entered in Revolutions text box should not be more than 999,999,999
                else if (SelectedCounter.Identifier == EnumsHelper.GetKeyValue(CounterIntervalTypes.Revolutions) && Counter > 999999999)
                {
                    return "Revolution should be between 1 to 999,999,999.";
                }
                else if (SelectedCounter.Identifier == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events) && Counter > 9999)
                {
                    return "Events should be between 1 to 9,999.";
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Removes the validations for counter viirtual.
        /// </summary>
        private void RemoveValidationsForCounter()
        {
            // The key comes from the property expression, the same way the Create methods build
            // the keys they check, so the lookup finds the rule registered for Counter.
            string counterValidationPropertyName = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.Counter);

            if (ValidationRules.ContainsKey(counterValidationPropertyName))
            {
                ValidationRules.Remove(counterValidationPropertyName);
            }
            string counterType = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.SelectedCounter);
            if (ValidationRules.ContainsKey(counterType))
            {
                ValidationRules.Remove(counterType);
            }
            // Raised after the rules are removed so bindings query Counter and SelectedCounter
            // again and stop showing messages from the removed rules.
            RaisePropertyChanged(() => Counter);
            RaisePropertyChanged(() => SelectedCounter);
        }

        /// <summary>
        /// Registers the required-field rules for guideline template, schedule basis and job
        /// description. Each rule is added only if its key is missing, so calling this again leaves
        /// the existing rules unchanged.
        /// </summary>
        private void CreateValidations()
        {
            string guidelineTemplatePropertyName = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.SelectedGuidelineTemplate);

            if (!ValidationRules.ContainsKey(guidelineTemplatePropertyName))
            {
                AddPropertyValidation(() => SelectedGuidelineTemplate, () =>
                     SelectedGuidelineTemplate == null ? "Guidelines option cannot be blank." : string.Empty);
            }

            string scheduleBasedOnPropertyName = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.ScheduleBasedOnIdentifier);

            if (!ValidationRules.ContainsKey(scheduleBasedOnPropertyName))
            {
                AddPropertyValidation(() => ScheduleBasedOnIdentifier, () =>
                     string.IsNullOrWhiteSpace(ScheduleBasedOnIdentifier) ? "Schedule based on cannot be blank." : string.Empty);
            }
            // This rule is keyed with ObservableObject.GetPropertyName and added straight to
            // ValidationRules, not through AddPropertyValidation.
            if (!ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => StandardDescription)))
            {
                ValidationRules.Add(ObservableObject.GetPropertyName(() => StandardDescription), () =>
                {
                    // Blankness is decided after HTML is converted to plain text, so a description
                    // that holds only markup is still treated as blank.
                    if (IsJobDescriptionBlank())
                    {
                        return "Job description cannot be blank.";
                    }

                    return string.Empty;
                });
            }
        }

        /// <summary>
        /// Determines whether [is job description blank].
        /// </summary>
        /// <returns></returns>
        private bool IsJobDescriptionBlank()
        {
            // Null or whitespace returns early, before the Telerik HTML import and text export
            // run.
            if (string.IsNullOrWhiteSpace(StandardDescription))
            {
                return true;
            }

            // The Txt provider exports a Telerik document as plain text, and the Html provider
            // imports the HTML string into such a document.
            Telerik.Windows.Documents.FormatProviders.ITextBasedDocumentFormatProvider plainTextFormatProvider = new Telerik.Windows.Documents.FormatProviders.Txt.TxtFormatProvider();
            Telerik.Windows.Documents.FormatProviders.Html.HtmlFormatProvider htmlFormatProvider = new Telerik.Windows.Documents.FormatProviders.Html.HtmlFormatProvider();
            // Plain text is checked after converting from HTML, because markup-only content such
            // as "<p><br/></p>" or "&nbsp;" passes the whitespace test above but shows nothing to
            // the user.
            var plainText = plainTextFormatProvider.Export(htmlFormatProvider.Import(StandardDescription));

            return string.IsNullOrWhiteSpace(plainText);
        }

        /// <summary>
        /// This method sets the drop down enabilities
        /// </summary>
        private void SetDropDownEnabilities()
        {
            // When SharedObject is null nothing is set and no change notification is raised.
            if (SharedObject != null)
            {
                // A non-blank PjbId takes its state from SharedObject. Otherwise the schedule
                // basis defaults to completion date.
                if (!string.IsNullOrWhiteSpace(SharedObject.PjbId))
                {
                    // The current job type is stored as the previous one, and both first-time
                    // selection flags are cleared for this loaded object.
                    PreviousJobType = SelectedJobType;
                    _isCalendarFirstTimeSelect = false;
                    _isCounterFirstTimeSelect = false;
                    // True only when Entity and ScheduleTask are non-null and ScheduleTask has at
                    // least one item.
                    _isAnyComponentsMapped = SharedObject.Entity != null &&
                        SharedObject.Entity.ScheduleTask != null &&
                        SharedObject.Entity.ScheduleTask.Any();
                    SetIntervalTypeEnablity();

                    // The counter and calendar drop-downs are enabled only when
                    // CanUpdateInvervalValues is true and the tab is not in view mode.
                    IsCounterDropDownEnable = CanUpdateInvervalValues && !_isInViewMode;
                    IsCalendarDropDownEnable = CanUpdateInvervalValues && !_isInViewMode;

                    _jobTypeId = SharedObject.PjcId;

                    // SetCBMDropdownEnabilities reads SharedObject.CbtId without a null check, so
                    // this call depends on the SharedObject check above.
                    SetCBMDropdownEnabilities();

                    // A blank ScheduleBasedOnId leaves _scheduleBasedOnIdentifier at whatever
                    // value it already held.
                    if (!string.IsNullOrWhiteSpace(SharedObject.ScheduleBasedOnId))
                    {
                        _scheduleBasedOnIdentifier = SharedObject.ScheduleBasedOnId;
                    }
                }
                else
                {
                    _scheduleBasedOnIdentifier = EnumsHelper.GetKeyValue(ScheduleBasedOnType.CompletionDate);
                }

                RaisePropertyChanged(() => ScheduleBasedOnIdentifier);
            }
        }

        /// <summary>
        /// Sets the standard description.
        /// </summary>
        private void SetStandardDescription()
        {
            // All three conditions must hold: a shared object, a non-blank PjbId and a
            // JobDescription. If any fails, the description is left unchanged.
            if (SharedObject != null &&
                !string.IsNullOrWhiteSpace(SharedObject.PjbId) &&
                SharedObject.JobDescription != null)
            {
                _standardDescription = SharedObject.JobDescription.Description;
                // Line breaks are turned into HTML so the stored plain description keeps its
                // layout once the rich text editor imports it as HTML. "\n" must be replaced
                // before "\r" so a "\r\n" pair becomes "&nbsp;<br/>" and not two breaks.
                _standardDescription = _standardDescription.Replace("\n", "<br/>");
                _standardDescription = _standardDescription.Replace("\r", "&nbsp;");
                RaisePropertyChanged(() => StandardDescription);
            }
        }

        /// <summary>
        /// View mode disables both the job type and CBM task drop-downs. Job type is always
        /// required, while the CBM task is required only when CbtId is non-blank. SharedObject must
        /// not be null.
        /// </summary>
        private void SetCBMDropdownEnabilities()
        {
            IsJobTypeEnable = !_isInViewMode;
            IsCbmTaskEnable = !_isInViewMode;
            JobTypeRequired = true;
            IsCbmTaskRequired = !string.IsNullOrWhiteSpace(SharedObject.CbtId);
        }

        #region Multiple Counter time Selected Value Validations



        /// <summary>
        /// Add or update the validation for counter viirtual.
        /// </summary>
        private void CreateValidationForMultipleCounters()
        {
            // Each rule returns an empty string while its value is null, so an empty counter field
            // passes, and only values that were entered get range-checked.
            string runningHoursValidationPropertyName = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.RunningHoursValue);

            if (!ValidationRules.ContainsKey(runningHoursValidationPropertyName))
            {
                AddPropertyValidation(() =>
                         RunningHoursValue, () => RunningHoursValue.HasValue ? RunningHoursValueValidation() : string.Empty);
            }

            string revolutionValuessValidationPropertyName = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.RevolutionValue);

            if (!ValidationRules.ContainsKey(revolutionValuessValidationPropertyName))
            {
                AddPropertyValidation(() =>
                         RevolutionValue, () => RevolutionValue.HasValue ? RevolutionValueValidation() : string.Empty);
            }

            string eventsValuessValidationPropertyName = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.EventsValue);

            if (!ValidationRules.ContainsKey(eventsValuessValidationPropertyName))
            {
                AddPropertyValidation(() =>
                         EventsValue, () => EventsValue.HasValue ? EventsValueValidation() : string.Empty);
            }
        }

        /// <summary>
        /// Reads RunningHoursValue.Value, so it must only be called when HasValue is true, as the
        /// registered rule ensures. Otherwise Nullable.Value throws InvalidOperationException. For
        /// example, 0 fails the zero check, 100000 fails the range check, and 1 to 99999 pass.
        /// </summary>
        public string RunningHoursValueValidation()
        {
            if (RunningHoursValue.Value <= 0)
            {
                return "Hours should be greater than zero.";
            }
            //The counter values that the user enters should not be greater than 99,999 for hours.
            if (RunningHoursValue.Value > 99999)
            {
                return "Hours should be between 1 to 99,999.";
            }

            return string.Empty;
        }

        /// <summary>
        /// Same pattern for revolutions: the value must have a value, and the valid range is 1 to
        /// 999,999,999.
        /// </summary>
        public string RevolutionValueValidation()
        {
            if (RevolutionValue.Value <= 0)
            {
                return "Revolution should be greater than zero.";
            }
            //The counter values that the user enters should not be greater than 999,999,999 for Revolutions.
            if (RevolutionValue.Value > 999999999)
            {
                return "Revolution should be between 1 to 999,999,999.";
            }

            return string.Empty;
        }

        /// <summary>
        /// Same pattern for events: the value must have a value, and the valid range is 1 to 9,999.
        /// </summary>
        public string EventsValueValidation()
        {
            if (EventsValue.Value <= 0)
            {
                return "Event should be greater than zero.";
            }
            //The counter values that the user enters should not be greater than 9,999 for Event.
            if (EventsValue.Value > 9999)
            {
                return "Events should be between 1 to 9,999.";
            }

            return string.Empty;
        }

        /// <summary>
        /// Remove the validation for counter virtical.
        /// </summary>
        private void RemoveValidationForMultipleCounters()
        {
            // Removes the three per-counter rules under the keys used in
            // CreateValidationForMultipleCounters. Missing keys are skipped.
            string runningHoursValidationPropertyName = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.RunningHoursValue);

            if (ValidationRules.ContainsKey(runningHoursValidationPropertyName))
            {
                ValidationRules.Remove(runningHoursValidationPropertyName);
            }

            string revolutionValuessValidationPropertyName = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.RevolutionValue);

            if (ValidationRules.ContainsKey(revolutionValuessValidationPropertyName))
            {
                ValidationRules.Remove(revolutionValuessValidationPropertyName);
            }

            string eventsValuessValidationPropertyName = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.EventsValue);

            if (ValidationRules.ContainsKey(eventsValuessValidationPropertyName))
            {
                ValidationRules.Remove(eventsValuessValidationPropertyName);
            }

            // Raised so the bindings on the three counter fields re-query errors after their rules
            // are gone.
            RaisePropertyChanged(() => RunningHoursValue);
            RaisePropertyChanged(() => RevolutionValue);
            RaisePropertyChanged(() => EventsValue);
        }
        #endregion

        #region Validation for Calender

        /// <summary>
        /// Adds the validations for the calendar value and type.
        /// </summary>
        private void CreateValidationsForCalendar()
        {
            // The nested conditional is checked in order: blank, then non-positive, then the unit
            // maximum. A null Calendar is reported only in calendar-vs-single-counter or
            // calendar-based mode. In other modes the lifted comparison null <= 0 is false, so
            // evaluation reaches GetMaxValidationForCalendar. Calendar = 0 gives the
            // greater-than-zero message.
            string calendarValuePropertyName = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.Calendar);

            if (!ValidationRules.ContainsKey(calendarValuePropertyName))
            {
                AddPropertyValidation(() => Calendar, () =>
                     (IsCalendarVsSingleCounter || IsCalendarBased) && !Calendar.HasValue ? "Calendar value cannot be blank." :
                         Calendar <= 0 ? "Calendar value should be greater than zero." : GetMaxValidationForCalendar());
            }

            string calendarTypePropertyName = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.SelectedCalendar);

            if (!ValidationRules.ContainsKey(calendarTypePropertyName))
            {
                // SelectedCalendar is required in any of the three calendar modes.
                // CreateCalendarRangeValidations checks the same key, so whichever of the two
                // methods runs first registers the SelectedCalendar rule, and the later call does
                // not replace it.
                AddPropertyValidation(() => SelectedCalendar, () =>
                     IsCalendarVsSingleCounter || IsCalendarBased || IsCalendarRange ? SelectedCalendar == null ? "Calendar type cannot be blank." : string.Empty : string.Empty);
            }
        }


        #endregion   

        #region Calendar Range Validation

        /// <summary>
        /// Creates the calendar range validations.
        /// </summary>
        private void CreateCalendarRangeValidations()
        {
            // Each range rule returns an empty string unless IsCalendarRange is true. Both sides
            // compare against each other, so each one checks the ordering of the pair.
            string calendarFromPropertyName = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.CalendarFromValue);

            if (!ValidationRules.ContainsKey(calendarFromPropertyName))
            {
                AddPropertyValidation(() => CalendarFromValue, () =>
                      IsCalendarRange ? CalendarFromValidation() : string.Empty);
            }

            string calendarToPropertyName = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.CalendarToValue);

            if (!ValidationRules.ContainsKey(calendarToPropertyName))
            {
                AddPropertyValidation(() => CalendarToValue, () =>
                      IsCalendarRange ? CalendarToValidaton() : string.Empty);
            }

            string calendarTypePropertyName = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.SelectedCalendar);

            if (!ValidationRules.ContainsKey(calendarTypePropertyName))
            {
                AddPropertyValidation(() => SelectedCalendar, () =>
                     IsCalendarRange ? SelectedCalendar == null ? "Calendar type cannot be blank." : string.Empty : string.Empty);
            }
        }

        /// <summary>
        /// Calendars the from validation.
        /// </summary>
        /// <returns></returns>
        private string CalendarFromValidation()
        {
            // Checks run in order: blank, positive, less than the To value, then the unit cap.
            // Only the first failing check is reported. For example, From 250 months with To 300
            // passes the ordering check but fails the 240-month cap.
            if (!CalendarFromValue.HasValue)
            {
                return "Calendar from cannot be blank.";
            }

            if (CalendarFromValue <= 0)
            {
                return "Calendar from value should be greater than zero.";
            }

            // Equal values fail here because of the >=, and they also fail the To check because of
            // its <=. For example, From 5 and To 5 are rejected on both fields.
            if (CalendarToValue.HasValue && CalendarFromValue >= CalendarToValue)
            {
                return "Calendar from value should be less than Calendar to value.";
            }

            // Caps apply only when a calendar type is selected: Months allows up to 240 and Weeks
            // up to 6. Any other identifier, or no selection, has no upper limit here.
            if (SelectedCalendar != null &&
                SelectedCalendar.Identifier == EnumsHelper.GetKeyValue(JobIntervalType.Months) &&
                CalendarFromValue > 240)
            {
                return string.Format("Months should be between 1 to {0}.", 240);
            }

            if (SelectedCalendar != null &&
                SelectedCalendar.Identifier == EnumsHelper.GetKeyValue(JobIntervalType.Weeks) &&
                CalendarFromValue > 6)
            {
                return "Weeks should be between 1 to 6.";
            }

            return string.Empty;
        }

        /// <summary>
        /// Calendars to validaton.
        /// </summary>
        /// <returns></returns>
        private string CalendarToValidaton()
        {
            // Mirrors CalendarFromValidation for the To field: blank, positive, greater than From,
            // then the same 240-month and 6-week caps.
            if (!CalendarToValue.HasValue)
            {
                return "Calendar to cannot be blank.";
            }

            if (CalendarToValue <= 0)
            {
                return "Calendar to value should be greater than zero.";
            }

            if (CalendarFromValue.HasValue && CalendarToValue <= CalendarFromValue)
            {
                return "Calendar to value should be greater than Calendar from value.";
            }

            if (SelectedCalendar != null &&
              SelectedCalendar.Identifier == EnumsHelper.GetKeyValue(JobIntervalType.Months) &&
              CalendarToValue > 240)
            {
                return string.Format("Months should be between 1 to {0}.", 240);
            }

            if (SelectedCalendar != null &&
                SelectedCalendar.Identifier == EnumsHelper.GetKeyValue(JobIntervalType.Weeks) &&
                CalendarToValue > 6)
            {
                return "Weeks should be between 1 to 6.";
            }

            return string.Empty;
        }

        /// <summary>
        /// Removes the calendar range validations.
        /// </summary>
        private void RemoveCalendarRangeValidations()
        {
            // Only the From and To rules are removed. The SelectedCalendar rule stays registered.
            string calendarFromPropertyName = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.CalendarFromValue);

            if (ValidationRules.ContainsKey(calendarFromPropertyName))
            {
                ValidationRules.Remove(calendarFromPropertyName);
            }

            string calendarToPropertyName = PropertyName<JobsMaintainerDetailsTabViewModel>(x => x.CalendarToValue);

            if (ValidationRules.ContainsKey(calendarToPropertyName))
            {
                ValidationRules.Remove(calendarToPropertyName);
            }

            RaisePropertyChanged(() => CalendarFromValue);
            RaisePropertyChanged(() => CalendarToValue);
        }
        #endregion   


        /// <summary>
        /// Sets the interval types.
        /// </summary>
        private void SetIntervalTypes()
        {
            // Rebuilds IntervalTypes. An existing collection is cleared before the reference is
            // dropped, so anything still holding the old instance sees it empty. Each branch below
            // then assigns a new collection.
            if (IntervalTypes == null)
            {
                IntervalTypes = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(NavigationContext);
            }
            else
            {
                IntervalTypes.Clear();
                IntervalTypes = null;
            }

            // The certificate case is checked before the CBM case, so it wins when both flags are
            // set, and only the calendar-based and calendar-range types are offered.
            if (_isCertificateSelected)
            {
                var lookUp = JobIntervalTypeList.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.CalenderBased) ||
                   x.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.CalenderRange));

                IntervalTypes = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(NavigationContext);
                IntervalTypes.AddRange(lookUp);
            }
            else if (_isCBMSelected && (SharedObject.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.Revolution) || SharedObject.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.RunningHours)))
            {
                // For CBM with Revolution or RunningHours, the list gets calendar-based items
                // first and calendar-vs-single-counter items after them, in that order.
                var lookupDaysToken = JobIntervalTypeList.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.CalenderBased));
                var lookupRunnningHoursToken = JobIntervalTypeList.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.CalenderVsSingleCounter));
                if (IntervalTypes == null)
                {
                    IntervalTypes = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(NavigationContext);
                }

                IntervalTypes.AddRange(lookupDaysToken);
                IntervalTypes.AddRange(lookupRunnningHoursToken);
            }
            else
            {

                // In every other case, all items of JobIntervalTypeList are offered.
                IntervalTypes = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(NavigationContext, JobIntervalTypeList);
            }
        }

        /// <summary>
        /// Loads the permits.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetPermitsList(System.Threading.CancellationToken token)
        {
            // The busy counter is raised before the request and lowered in finally, so the
            // indicator is cleared even when the call is cancelled or throws. A cancellation is
            // swallowed, which leaves permits as the empty list. Any other exception propagates
            // after finally and skips the rest of the method.
            AddIsBusy();
            List<VesselEPermitHierarchyResponse> permits = new List<VesselEPermitHierarchyResponse>();

            VesselEPermitHierarchyRequest request = new VesselEPermitHierarchyRequest();

            try
            {
                permits = await VMService.DataService.VesselJSAService.GetVesselEPermitHierarchy(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // If the service returns null or no items, PermitTypeList is not replaced and keeps
            // its previous contents.
            if (permits != null && permits.Any())
            {
                PermitTypeList = new SpecialisedObservableCollection<SymptomsWrapper<Lookup>>(NavigationContext);

                foreach (var permit in permits)
                {
                    // Each permit is wrapped with IsSelected preset to true when the entity's
                    // RecommendedPermitList has an entry whose PermitId equals the permit's
                    // EpmParentId. OnSelected routes later toggles to OnPermitSelectionChanged.
                    var tempPermit = new SymptomsWrapper<Lookup>
                    {
                        IsSelected = _sharedObject != null && _sharedObject.Entity != null &&
                        _sharedObject.Entity.RecommendedPermitList != null && _sharedObject.Entity.RecommendedPermitList.Any(rp =>
                        rp.PermitId == permit.EpmParentId),
                        Symptom = new Lookup
                        {
                            Identifier = permit.EpmParentId,
                            Description = permit.EpmParentName
                        },
                        OnSelected = OnPermitSelectionChanged,
                    };
                    PermitTypeList.Add(tempPermit);
                }
            }

            // Runs even when no permits were loaded or the request was cancelled.
            SetSelectedPermits();
        }


        /// <summary>
        /// A user toggle marks the tab dirty, raises the value-changed notification and then
        /// recomputes the selected permits from the list.
        /// </summary>
        private void OnPermitSelectionChanged()
        {
            AddIsDirty();
            RaiseValueChanged();
            SetSelectedPermits();
        }
        #endregion   
    }
}
