/*
 * Holds one vessel's values for a component copy: the vessel name and id, three copy-to-all flags,
 * a last completion date and nullable running hours, revolutions and event counters. The
 * constructor registers a single validation rule that ties the last completion date to the
 * schedule-task copy flag.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class DummyComponentVesselViewModel : BaseViewModel
    {
        #region Properties
        private string _vesselName;

        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        private string _vesselId;

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        /// <summary>
        /// When true, LastCompletionDate becomes required by the rule in CreateValidations.
        /// </summary>
        private bool _isCopyToAllScheduleTask;

        public bool IsCopyToAllScheduleTask
        {
            get { return _isCopyToAllScheduleTask; }
            set { Set(() => IsCopyToAllScheduleTask, ref _isCopyToAllScheduleTask, value); }
        }

        private bool _isCopyToAllSpares;

        public bool IsCopyToAllSpares
        {
            get { return _isCopyToAllSpares; }
            set { Set(() => IsCopyToAllSpares, ref _isCopyToAllSpares, value); }
        }
        private bool _isCopyAllChildComponents;
        public bool IsCopyAllChildComponents
        {
            get { return _isCopyAllChildComponents; }
            set { Set(() => IsCopyAllChildComponents, ref _isCopyAllChildComponents, value); }
        }
        private DateTime? _lastCompletionDate;

        public DateTime? LastCompletionDate
        {
            get { return _lastCompletionDate; }
            set { Set(() => LastCompletionDate, ref _lastCompletionDate, value); }
        }
        /// <summary>
        /// These counters are nullable, so leaving them blank is allowed and none of them is
        /// validated here.
        /// </summary>
        private int? _runningHours;

        public int? RunningHours
        {
            get { return _runningHours; }
            set { Set(() => RunningHours, ref _runningHours, value); }
        }
        private int? _revolutions;

        public int? Revolutions
        {
            get { return _revolutions; }
            set { Set(() => Revolutions, ref _revolutions, value); }
        }
        private int? _events;

        public int? Events
        {
            get { return _events; }
            set { Set(() => Events, ref _events, value); }
        }
        #endregion

        public DummyComponentVesselViewModel(INavigationContext context)
            : base(context)
        {
             // The rule is registered once, when the object is created, so every instance is
             // validated the same way.
             CreateValidations();
        }

        private void CreateValidations()
        {
            // The rule reads the backing fields. For example, IsCopyToAllScheduleTask true with no
            // date yields the message; with the flag false, a null date yields string.Empty. The
            // rule is attached to LastCompletionDate only, not to the flag.
            AddPropertyValidation(() => LastCompletionDate, () => (_isCopyToAllScheduleTask &&!_lastCompletionDate.HasValue) ? "Last completed date cannot be blank.":string.Empty);            
        }
    }
}
