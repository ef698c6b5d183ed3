/*
 * Tears down the schedule task view model. It first detaches its messenger handlers. It then calls
 * Cleanup on each nested view model or lookup that is still set, empties the plain collections,
 * and drops every reference. It clears the event handlers and cached commands and hands over to
 * the base wrapper last. Each step checks for null first, so a field that was never loaded is
 * skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// Entity Model Wrapper for Maintenance Schedule
    /// </summary>
    public partial class JobsMaintainerScheduleTaskViewModel : BaseEntityWrapper<ScheduleTask>
    {
        public override void Cleanup()
        {
            // Handlers come off first, so no incoming message reaches this instance while the
            // fields below are being released.
            UnregisterMessengers();

            if (JobList != null)
            {
                JobList.Cleanup();
                JobList = null;
            }

            if (VibrationList != null)
            {
                VibrationList.Cleanup();
                VibrationList = null;
            }

            // This list and the image source are only dropped, not cleaned, unlike the lists
            // above.
            if (CBMStandardList != null)
            {
                CBMStandardList = null;
            }

            if (_componentImageSource != null)
            {
                _componentImageSource = null;
            }

            // Progress is released through the shared helper instead of inline, so this block only
            // checks that something is there to release.
            if (Progress != null)
            {
                CleanupProgess();
            }

            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            if (_oilParameterList != null)
            {
                _oilParameterList.Cleanup();
                _oilParameterList = null;
            }

            if (_oilSourceList != null)
            {
                // The List<T>.ForEach call cleans each oil source before the list is emptied and
                // dropped, so the sources are released along with their container.
                if (_oilSourceList.Any())
                {
                    _oilSourceList.ForEach(source => source.Cleanup());
                }

                _oilSourceList.Clear();
                _oilSourceList = null;
            }

            if (_oilGradeTypeLookup != null)
            {
                _oilGradeTypeLookup.Cleanup();
                _oilGradeTypeLookup = null;
            }

            if (_analyseByCompanyList != null)
            {
                _analyseByCompanyList.Cleanup();
                _analyseByCompanyList = null;
            }

            if (_selectedOilGrade != null)
            {
                _selectedOilGrade.Cleanup();
                _selectedOilGrade = null;
            }

            if (StaffList != null)
            {
                StaffList.Cleanup();
                StaffList = null;
            }

            if (ApproversList != null)
            {
                ApproversList.Cleanup();
                ApproversList = null;
            }

            // These interval and counter lists are emptied with Clear only; their items get no
            // Cleanup call.
            if (CalendarBasedList != null)
            {
                CalendarBasedList.Clear();
                CalendarBasedList = null;
            }

            if (CounterBasedList != null)
            {
                CounterBasedList.Clear();
                CounterBasedList = null;
            }

            if (JobIntervalTypeList != null)
            {
                JobIntervalTypeList.Clear();
                JobIntervalTypeList = null;
            }

            if (_selectedCounter != null)
            {
                _selectedCounter = null;
            }

            if (SelectedJobInterval != null)
            {
                SelectedJobInterval = null;
            }

            if (SelectedResponsibility != null)
            {
                SelectedResponsibility.Cleanup();
                SelectedResponsibility = null;
            }

            if (RankLookup != null)
            {
                RankLookup.Cleanup();
                RankLookup = null;
            }

            // Setting the event fields to null drops every subscriber delegate at once, so this
            // view model keeps no subscriber alive.
            if (ExtraInfoValueChanged != null)
            {
                ExtraInfoValueChanged = null;
            }

            // Handlers and lazily built commands are nulled unconditionally, because assigning
            // null is harmless when they are already empty.
            ValuesChanged = null;
            OnDataLoadComplete = null;
            OnPropertiesChanged = null;
            _addImageCommand = null;
            _editImageCommand = null;
            _addResourceMappingCommand = null;

            // Base cleanup runs after all derived state is released, so the wrapper's own teardown
            // comes last.
            base.Cleanup();
        }

        /// <summary>
        /// MvvmLight removes a registration only when the recipient, message type, token and action
        /// all match the original Register call. PtrId is the token for four handlers and ID for
        /// the staff-details one, so a mismatch leaves that handler registered.
        /// </summary>
        private void UnregisterMessengers()
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<string>(this, PtrId, SetImageLocation);

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<Common.Messaging.EntityChangedMessage<List<Common.Module.ViewModelBase.SearchPartResponseViewModel>>>(this, PtrId, AddAddtionalParts);

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<List<Contracts.Custom.PlannedMaintenance.TaskMappedRanks>>(this, this.ID, UpdateStaffDetails);

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<System.Windows.Media.ImageSource>(this, PtrId, SetImage);

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<SpecialisedObservableCollection<Common.Module.ViewModelBase.CBMTaskConditionViewModel>>(
                  this,
                  PtrId,
                  SetEditedStandards);
        }
    }
}
