/*
 * Edits the vibration measurement points of a job, with at most five rows that are not deleted. In
 * definition mode a row must have a unique SectionName/SectionNo pair and at least one checked
 * parameter. In report-work-done mode each of its ten readings must validate. A change to
 * Frequency is pushed to every point so it can recalculate its velocity, and parameter changes
 * bubble up through ParamterCheckedValueChanged. SetVibrationList loads the saved groups and
 * switches to edit mode, which disables deletion. MeasurementPointsCount and
 * CanAddMeasurementPoints are recomputed after collection changes and updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using System.Threading;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class JobsMaintainerVibrationParamterAddEditCollection : BaseEditableCollection<JobsMaintainerVibrationMeasurementPoints>
    {
        /// <summary>
        /// Invoked whenever any point reports a change to a checked state or a value.
        /// </summary>
        public Action ParamterCheckedValueChanged = null;
        /// <summary>
        /// Called after the new frequency has been applied to every point.
        /// </summary>
        public Action OnFrequencyChange = null;
        /// <summary>
        /// Set by SetVibrationList; while it is true, CanDelete returns false.
        /// </summary>
        bool _isInEditMode = false;
        /// <summary>
        /// Picks the validation branch in ValidateItem and turns on the threshold colouring in
        /// UpdateItem.
        /// </summary>
        bool _isReportWorkDone;
        const int _maxMeasurementPoints = 5;
        private int _measurementPointsCount;
        public int MeasurementPointsCount
        {
            get { return _measurementPointsCount; }
            set { Set(() => MeasurementPointsCount, ref _measurementPointsCount, value); }
        }

        private decimal? _frequency;
        public decimal? Frequency
        {
            get { return _frequency; }
            set
            {
                if (Set(() => Frequency, ref _frequency, value))
                {
                    OnFrequencyChanged();
                }
            }
        }

        private bool _canAddMeasurementPoints;
        public bool CanAddMeasurementPoints
        {
            get { return _canAddMeasurementPoints; }
            set
            {
                Set(() => CanAddMeasurementPoints, ref _canAddMeasurementPoints, value);
            }
        }

        public JobsMaintainerVibrationParamterAddEditCollection(INavigationContext context, bool isReportWorkDone)
            : base(context)
        {
            _isReportWorkDone = isReportWorkDone;
            // With no rows yet, this leaves CanAddMeasurementPoints true.
            CheckMaximumRows();
        }

        public override object Create()
        {
            // New rows get both callbacks, while rows loaded by SetVibrationList get only the
            // checked-values callback.
            var measurementPointItem = new JobsMaintainerVibrationMeasurementPoints(NavigationContext, true)
            {
                ParamterCheckedValuesChanged = RaiseParameterValueChanged,
                ParamterValuesChanged = RaiseParameterValueChanged
            };
            measurementPointItem.CreateValidations();

            return measurementPointItem;
        }

        protected override void ExecuteDelete()
        {
            // Unsaved rows are removed at once. Saved rows stay in the collection flagged as
            // deleted and are left out of the count and the row limit.
            if (SelectedItem != null)
            {
                SelectedItem.IsDeleted = true;
                if (!SelectedItem.HasPrimaryKeyId) Remove(SelectedItem);
            }

            CanAddMeasurementPoints = true;

            SetMeasurementPointCount();
        }

        protected override bool CanDelete()
        {
            return base.CanDelete() && !_isInEditMode;
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>
            {
                new MenuItem
                {
                    Label = "Remove Measurement Point",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("RemoveGeometry")
                }
            };
        }

        protected override void UpdateItem(JobsMaintainerVibrationMeasurementPoints item)
        {
            // Recomputes the count and the row limit after every item update. In report mode the
            // row is also marked as having a value and its threshold colour is refreshed.
            SetMeasurementPointCount();
            CheckMaximumRows();
            if (_isReportWorkDone)
            {
                item.HasValue = true;
                item.SetThresholdColor();
            }
           
        }

        protected override bool ValidateItem(JobsMaintainerVibrationMeasurementPoints item, IDictionary<string, object> oldValues)
        {
            bool isValid = true;
            if (_isReportWorkDone)
            {
                // The && chain stops at the first reading that fails validation.
                isValid = item.AxialDisp.Validate() &&
                    item.AxialAcce.Validate() &&
                    item.AxialVelocity.Validate() &&
                    item.HorizontalDisp.Validate() &&
                    item.HorizontalAcce.Validate() &&
                     item.HorizontalVelocity.Validate() &&
                    item.VerticalDisp.Validate() &&
                     item.VerticalAcce.Validate() &&
                    item.VerticalVelocity.Validate() &&
                    item.RmsVelocity.Validate();
            }
            else
            {
                if (!item.IsDeleted)
                {
                    if (Items != null && Items.Any() && item.Validate())
                    {
                        // The count includes the item itself, so exactly one match means it is
                        // unique. For example, "Pump " and "Pump" with the same SectionNo trim to
                        // equal names, giving 2, which is rejected. A blank name never matches.
                        isValid = Items.Count(x => !string.IsNullOrWhiteSpace(x.SectionName) && !string.IsNullOrWhiteSpace(item.SectionName) && x.SectionName.Trim() == item.SectionName.Trim() && x.SectionNo == item.SectionNo) == 1;
                        if (!isValid)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Combination of Location and Description already exist.");
                        }
                        else
                        {
                            // At least one of the ten parameters must be checked.
                            isValid = (item.AxialDisp.IsParamterChecked ||
                            item.AxialAcce.IsParamterChecked ||
                            item.AxialVelocity.IsParamterChecked ||
                            item.HorizontalDisp.IsParamterChecked ||
                            item.HorizontalAcce.IsParamterChecked ||
                            item.HorizontalVelocity.IsParamterChecked ||
                            item.VerticalDisp.IsParamterChecked ||
                            item.VerticalAcce.IsParamterChecked ||
                            item.VerticalVelocity.IsParamterChecked) ||
                            item.RmsVelocity.IsParamterChecked;
                            if (!isValid)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Information, "At least one measurement point should be selected.");
                            }
                        }
                        
                    }
                }
            }
            return isValid;
        }

        public override Task RefreshItems(CancellationToken token)
        {
            return null;
        }

        private void RaiseParameterValueChanged()
        {
            ParamterCheckedValueChanged?.Invoke();
        }

        public void SetVibrationList(List<List<CBMTaskParameterValue>> groupedList)
        {
            if(groupedList != null && groupedList.Any())
            {
                foreach(var item in groupedList)
                {
                    // Each inner list becomes one measurement point.
                    Add(new JobsMaintainerVibrationMeasurementPoints(NavigationContext, item) { ParamterCheckedValuesChanged = RaiseParameterValueChanged });
                }
            }
            // Edit mode is entered even when the list is null or empty.
            _isInEditMode = true;
            CheckMaximumRows();
        }

        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Keeps MeasurementPointsCount in step with every add and remove.
            base.OnCollectionChanged(e);
            SetMeasurementPointCount();
        }

        private void SetMeasurementPointCount()
        {
            MeasurementPointsCount = (Items != null ? Items.Count(x => !x.IsDeleted) : 0);
        }

        private void OnFrequencyChanged()
        {
            if (Items != null && Items.Any())
            {
                // Iterates a copy of the items and hands each one the new value so it can
                // recalculate its velocity.
                Items.ToList().ForEach(item => item.SetFrequencyAndCalculateVelocity(_frequency));
            }
            if (OnFrequencyChange != null)
            {
                OnFrequencyChange();
            }
        }

        private void CheckMaximumRows()
        {
            // For example, four active rows allow another; five do not.
            CanAddMeasurementPoints = Items.Where(x => !x.IsDeleted).Count() < _maxMeasurementPoints;
        }

        public override void Cleanup()
        {
            if(ParamterCheckedValueChanged != null)
            {
                ParamterCheckedValueChanged = null;
            }

            if(OnFrequencyChange != null)
            {
                OnFrequencyChange = null;
            }

            base.Cleanup();
        }
    }
}
