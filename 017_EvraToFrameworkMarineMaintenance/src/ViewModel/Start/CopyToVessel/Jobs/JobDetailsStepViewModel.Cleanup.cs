/*
 * Resets and tears down the job details step of the copy-to-vessel wizard. ClearData turns off
 * every schedule-mode flag and nulls the calendar, counter, running-hours, revolution, event and
 * range values. After that, none of those interval kinds stays selected. Cleanup empties and drops
 * the CBM test and calendar lists, cleans the nested view models it owns before dropping them,
 * releases its commands and selections, and unregisters its messenger handlers. It calls the
 * wizard base cleanup last.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Jobs
{
    public partial class JobDetailsStepViewModel : WizardStepViewModel<JobCopyToVesselViewModel>
    {
        /// <summary>
        /// Turns off all six mode flags before nulling the values. Afterwards no calendar, counter,
        /// range or multiple-counter mode is active and no stale value remains from an earlier
        /// choice.
        /// </summary>
        private void ClearData()
        {
            IsCalendarBased = false;
            IsCounterBased = false;
            IsCalendarVsSingleCounter = false;
            IsMultipleCounter = false;
            IsRunningHoursRange = false;
            IsCalendarRange = false;

            Calendar = null;
            SelectedCalendar = null;
            Counter = null;
            SelectedCounter = null;
            RunningHoursValue = null;
            RevolutionValue = null;
            EventsValue = null;
            RunningHoursFromValue = null;
            RunningHoursToValue = null;
            CalendarFromValue = null;
            CalendarToValue = null;
        }
        public override void Cleanup()
        {
            // CBM
            if (CBMTestList != null)
            {
                // The list is emptied before the reference is dropped. Anything still holding the
                // same collection then sees it empty rather than keeping the old tests.
                CBMTestList.Clear();
                CBMTestList = null;
            }
            if (_selectedCbmTest != null)
                _selectedCbmTest = null;

            //
            // CALENDAR/COUNTER/RH
            //
            if (_selectedJobType != null)
                _selectedJobType = null;
            if (SelectedSchedule != null)
                SelectedSchedule = null;
            if (SelectedGuidelineTemplate != null)
            {
                SelectedGuidelineTemplate = null;
            }
            if (_copyDescriptionCommand != null)
                _copyDescriptionCommand = null;
            if (_calendarBasedList != null)
            {
                _calendarBasedList.Clear();
                _calendarBasedList = null;
            }
            if (_selectedJobDescription != null)
            {
                // The nested description and source list view models are cleaned before their
                // references are dropped. Their own handlers are released while this step can
                // still reach them.
                this._selectedJobDescription.Cleanup();
                _selectedJobDescription = null;
            }
            if (_originalSourceList != null)
            {
                _originalSourceList.Cleanup();
                _originalSourceList = null;
            }

            _selectRecommendedPermitsCommand = null;

            // Unregister
            Messenger.Default.Unregister<string>(this, base.ID, SetCategoryId);
            // These unregistrations pair handlers with the step's base ID or a named token. Only
            // the subscriptions this step made under those tokens are removed.
            Messenger.Default.Unregister<GenericJobDescriptionResponseViewModel>(this, base.ID, SetCopiedStandardDescription);
            Messenger.Default.Unregister<string>(this, Constant.CopyDecriptionToken, SetJobType);
            // The recipient here is SelectedJobIntervalType, not this step. The call removes that
            // object's registrations for this message type under ComponentMappingTabToken.
            Messenger.Default.Unregister<Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup>(SelectedJobIntervalType, Constant.ComponentMappingTabToken);
            Messenger.Default.Unregister<bool>(this, "CheckIntervalTypes", CheckIntervalTypes);
            // Base cleanup runs only after this step's own lists, commands and messenger
            // subscriptions are released.
            base.Cleanup();
        }
    }
}
