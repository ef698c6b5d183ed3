/*
 * Keeps the job entity's interval-value records in step with the tab's edited interval fields, and
 * handles copying descriptions, navigation and enabling controls. Each change handler searches
 * SharedObject.Entity.JobIntervalValue for two records of the matching interval kind that are not
 * deleted: the first one with no PjvId and the first one with a PjvId. It writes the edited value
 * into whichever of them exist. Most handlers then call AddIsDirty and RaiseValueChanged so the
 * owner sees the edit, but the running-hours from and to handlers do not. SetJobDetails restores
 * the selections from SharedObject by writing backing fields and raising PropertyChanged itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    public partial class JobsMaintainerDetailsTabViewModel : TabItemViewModel
    {
        #region Actions

        /// <summary>
        /// Calendar records are matched by IsCalendarBased instead of by PjiId. When Calendar is
        /// null, neither record changes, but the message, the dirty flag and ValueChanged still
        /// fire.
        /// </summary>
        private void OnCalendarChanged()
        {
            //Non Deletable
            var calendar = SharedObject.Entity.JobIntervalValue.Where(x => x.IsCalendarBased && x.PjvId == null && !x.IsDeleted).FirstOrDefault();
            // Only the first match is updated. Any further non-deleted calendar record with a null
            // PjvId keeps its old value, and the two lookups are independent, so both, one or
            // neither record may change.
            if (calendar != null)
            {
                if (Calendar.HasValue)
                {
                    calendar.IntervalValue = Calendar.Value;
                }
            }

            //Deletable
            var justCalendar = SharedObject.Entity.JobIntervalValue.Where(x => x.IsCalendarBased && x.PjvId != null && !x.IsDeleted).FirstOrDefault();
            if (justCalendar != null)
            {
                if (Calendar.HasValue)
                {
                    justCalendar.IntervalValue = Calendar.Value;
                }
            }

            // Sent whether or not any record was found, so the component mapping tab is told of
            // the current interval type on every calendar edit.
            Messenger.Default.Send(this.SelectedJobIntervalType, Constant.ComponentMappingTabToken);
            AddIsDirty();
            RaiseValueChanged();
        }

        /// <summary>
        /// A null RunningHoursFromValue leaves IntervalValue as it is. This handler writes the same
        /// IntervalValue field as OnRunningHoursValueChanged, so whichever of the two runs last
        /// decides the stored value. It does not mark the tab dirty.
        /// </summary>
        private void OnRunningHoursFromValueChanged()
        {
            //Non Deletable
            var runninghours = SharedObject.Entity.JobIntervalValue.Where(x => x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours) && !x.IsDeleted && x.PjvId == null).FirstOrDefault();
            if (runninghours != null)
            {
                if (RunningHoursFromValue.HasValue)
                {
                    runninghours.IntervalValue = RunningHoursFromValue.Value;
                }
            }

            //Deletable
            var justRunninghours = SharedObject.Entity.JobIntervalValue.Where(x => x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours) && !x.IsDeleted && x.PjvId != null).FirstOrDefault();
            if (justRunninghours != null)
            {
                if (RunningHoursFromValue.HasValue)
                {
                    justRunninghours.IntervalValue = RunningHoursFromValue.Value;
                }
            }
        }

        /// <summary>
        /// Unlike the from-value handler, the nullable value is assigned directly, so a null
        /// RunningHoursToValue clears ToIntervalValue on both records.
        /// </summary>
        private void OnRunningHoursToValueChanged()
        {
            //Non Deletable
            var runninghours = SharedObject.Entity.JobIntervalValue.Where(x => x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours) && !x.IsDeleted && x.PjvId == null).FirstOrDefault();
            if (runninghours != null)
            {
                runninghours.ToIntervalValue = RunningHoursToValue;
            }

            //Deletable
            var justRunninghours = SharedObject.Entity.JobIntervalValue.Where(x => x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours) && !x.IsDeleted && x.PjvId != null).FirstOrDefault();
            if (justRunninghours != null)
            {
                justRunninghours.ToIntervalValue = RunningHoursToValue;
            }
        }

        /// <summary>
        /// RunningHoursValue is written even when null, which clears IntervalValue. This is the
        /// running-hours handler that marks the tab dirty and notifies the owner.
        /// </summary>
        private void OnRunningHoursValueChanged()
        {
            //Non Deletable
            var runninghours = SharedObject.Entity.JobIntervalValue.Where(x => x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours) && !x.IsDeleted && x.PjvId == null).FirstOrDefault();
            if (runninghours != null)
            {
                runninghours.IntervalValue = RunningHoursValue;
            }

            //Deletable
            var justRunninghours = SharedObject.Entity.JobIntervalValue.Where(x => x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours) && !x.IsDeleted && x.PjvId != null).FirstOrDefault();
            if (justRunninghours != null)
            {
                justRunninghours.IntervalValue = RunningHoursValue;
            }

            AddIsDirty();
            RaiseValueChanged();
        }

        /// <summary>
        /// Same two-record pattern, keyed on the Revolution interval type. A null RevolutionValue
        /// is stored as is.
        /// </summary>
        private void OnRevolutionValueChanged()
        {
            //Non Deletable
            var revolutions = SharedObject.Entity.JobIntervalValue.Where(x => x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Revolution) && !x.IsDeleted && x.PjvId == null).FirstOrDefault();
            if (revolutions != null)
            {
                revolutions.IntervalValue = RevolutionValue;
            }

            //Deletable
            var justRevolutions = SharedObject.Entity.JobIntervalValue.Where(x => x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Revolution) && !x.IsDeleted && x.PjvId != null).FirstOrDefault();
            if (justRevolutions != null)
            {
                justRevolutions.IntervalValue = RevolutionValue;
            }

            AddIsDirty();
            RaiseValueChanged();
        }

        private void OnEventsValueChanged()
        {
            // For example, EventsValue 3 shows the description, while 0, a negative number or null
            // hides it.
            IsDecriptionOfEventVisible = EventsValue.HasValue && EventsValue.Value > 0;

            // Both scope names always switch together, so calendar-only and multiple-counter
            // layouts use the same sizing group for a given visibility.
            if (!IsDecriptionOfEventVisible)
            {
                CalendarSharedScopeSizeName = Constant.CalendarAndMultipleCounterSharedScopeName;
                CalendarAndMultipleCounterSharedScopeSizeName = Constant.CalendarAndMultipleCounterSharedScopeName;
            }
            else
            {
                CalendarSharedScopeSizeName = Constant.CalendarWithEventDescriptionSharedScopeName;
                CalendarAndMultipleCounterSharedScopeSizeName = Constant.CalendarWithEventDescriptionSharedScopeName;
            }

            //Non Deletable
            var events = SharedObject.Entity.JobIntervalValue.Where(x => x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events) && x.PjvId == null && !x.IsDeleted).FirstOrDefault();
            if (events != null)
            {
                // The value is stored even when it is 0 or null, so hiding the description does
                // not stop the count from being saved.
                events.IntervalValue = EventsValue;
            }

            //Deletable
            var justEvents = SharedObject.Entity.JobIntervalValue.Where(x => x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events) && x.PjvId != null && !x.IsDeleted).FirstOrDefault();
            if (justEvents != null)
            {
                justEvents.IntervalValue = EventsValue;
            }

            AddIsDirty();
            RaiseValueChanged();
        }

        private void OnDescriptionEventsValueChanged()
        {
            //Non Deletable
            var events = SharedObject.Entity.JobIntervalValue.Where(x => x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events) && x.PjvId == null && !x.IsDeleted).FirstOrDefault();
            if (events != null)
            {
                // Blank or whitespace text is ignored, so clearing the description field keeps the
                // previous EventDescription on the record, although the tab is still marked dirty.
                if (!string.IsNullOrWhiteSpace(DescriptionOfEvent))
                {
                    events.EventDescription = DescriptionOfEvent;
                }
            }

            //Deletable
            var justEvents = SharedObject.Entity.JobIntervalValue.Where(x => x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events) && x.PjvId != null && !x.IsDeleted).FirstOrDefault();
            if (justEvents != null)
            {
                if (!string.IsNullOrWhiteSpace(DescriptionOfEvent))
                {
                    justEvents.EventDescription = DescriptionOfEvent;
                }
            }

            AddIsDirty();
            RaiseValueChanged();
        }

        /// <summary>
        /// A null selection changes nothing and does not mark the tab dirty.
        /// </summary>
        private void SetCopiedStandardDescription(GenericJobDescriptionResponseViewModel selectedJobDescription)
        {
            if (selectedJobDescription != null)
            {
                _selectedJobDescription = selectedJobDescription;

                // Newlines are replaced before carriage returns. For example, "A\r\nB" becomes
                // "A\r<br/>B" and then "A&nbsp;<br/>B".
                StandardDescription = (selectedJobDescription.JobDescription).Replace("\n", "<br/>");
                StandardDescription = StandardDescription.Replace("\r", "&nbsp;");

                // If no template has a matching Identifier, the selection becomes null.
                SelectedGuidelineTemplate = GuidelineTemplateList.Where(x => x.Identifier == selectedJobDescription.JobGuidelineTemplateId).FirstOrDefault();

                // Cleared after StandardDescription is assigned, so the flag ends false whatever
                // the StandardDescription setter did to it.
                _isStandardDescriptionChanged = false;

                AddIsDirty();
                RaiseValueChanged();
            }
        }

        private void NavigateSystemArea()
        {
            // In edit mode the PgrId stored on SharedObject is passed; otherwise the locally held
            // _selectedSystemAreaId is used.
            VMService.ModuleNavigationService.PlannedMaintenance.
                NavigateSystemAreaTreeDialog(NavigationContext,
                        null,
                        ID,
                        IsInEdit ? SharedObject.PgrId : _selectedSystemAreaId,
                        false, null, null, false);
        }

        /// <summary>
        /// The system area dialog can open only outside view mode. Copy description below uses the
        /// same rule.
        /// </summary>
        private bool CanNavigateSystemArea()
        {
            return (!_isInViewMode);
        }

        private void NavigateCopyDescription()
        {
            // JobIdListKey is passed explicitly with a null value, so the key is present but has
            // no list.
            var navigationParams = new Dictionary<string, object>()
            {
                { DescriptionMappingTabKeys.ParentId.ToString(),  ID },
                { DescriptionMappingTabKeys.JobTypeId.ToString(), _jobTypeId},
                { DescriptionMappingTabKeys.JobIdListKey.ToString(),  null}
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateGenericCopyDescriptionDialog(NavigationContext, navigationParams);
        }

        private bool CanCopDescription()
        {
            return (!_isInViewMode);
        }

        private void SetJobDetails()
        {
            if (SharedObject != null)
            {
                // The interval type is restored only when an id is set and the list is loaded. If
                // no AttributeId matches, the selection becomes null.
                if (!string.IsNullOrWhiteSpace(SharedObject.JobIntervalTypeId))
                {
                    //Update Selected Interval Type
                    if (JobIntervalTypeList != null && JobIntervalTypeList.Any())
                    {
                        // Writes the backing field and raises the change manually, bypassing the
                        // SelectedJobIntervalType setter and whatever it does.
                        _selectedJobIntervalType = JobIntervalTypeList.Where(x => x.AttributeId == SharedObject.JobIntervalTypeId).FirstOrDefault();
                        RaisePropertyChanged(() => SelectedJobIntervalType);
                    }
                }

                //Update Selected Description
                if (SharedObject.PjbId != null &&
                     SharedObject.JobDescription != null)
                {
                    // Uses the same backing-field pattern. GetSelectedGuidelineDescription runs
                    // only after the template selection has been set.
                    _selectedGuidelineTemplate = GuidelineTemplateList.Where(x => x.Identifier == SharedObject.JobDescription.PgtId).FirstOrDefault();
                    RaisePropertyChanged(() => SelectedGuidelineTemplate);

                    GetSelectedGuidelineDescription();
                }
            }
        }

        private void SetJobType(string jobTypeId)
        {
            _jobTypeId = jobTypeId;
        }

        /// <summary>
        /// A true result means no components are mapped, so enablement is recomputed by
        /// SetIntervalTypeEnablity. A false result locks the interval type. Both dropdowns depend
        /// only on CanUpdateInvervalValues and view mode, whatever the result.
        /// </summary>
        private void CheckIntervalTypes(bool result)
        {
            if (result)
            {
                _isAnyComponentsMapped = false;
                SetIntervalTypeEnablity();
            }
            else
            {
                _isAnyComponentsMapped = true;
                IsIntervalTypeEnable = false;
            }

            IsCounterDropDownEnable = CanUpdateInvervalValues && !_isInViewMode;
            IsCalendarDropDownEnable = CanUpdateInvervalValues && !_isInViewMode;
        }

        private void RaiseValueChanged()
        {
            // With no subscriber, ValueChanged is null, and calling it would throw.
            if (ValueChanged != null)
            {
                ValueChanged();
            }
        }
        #endregion Actions
        #region Helper Methods
        /// <summary>
        /// Handles x =&gt; x.Prop directly. A value-type property boxed to object arrives wrapped
        /// in a conversion, so for p =&gt; p.Count (an int) the body is Convert(p.Count) and its
        /// Operand yields "Count". A body that is neither shape throws: the cast fails, or the
        /// operand is not a member and the last line dereferences null.
        /// </summary>
        public static string PropertyName<T>(Expression<Func<T, object>> expression)
        {
            var mbrExpression = expression.Body as MemberExpression;
            if (mbrExpression == null)
            {
                mbrExpression = ((UnaryExpression)(expression.Body)).Operand as MemberExpression;
            }

            return mbrExpression.Member.Name;
        }
        #endregion
    }
}
