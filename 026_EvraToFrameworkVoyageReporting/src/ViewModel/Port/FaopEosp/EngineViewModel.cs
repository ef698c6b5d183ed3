/*
 * Holds the engine part of a port event report as five child sections (fuel ROB, lube oil, fresh
 * water, waste ROB and running hours) plus the port event details that own the comment. A caller
 * builds it, then calls SetChildObject once to load the ROB summary, the event's breakdowns and
 * the running-hour rows into the children. That call also forwards every child change to this view
 * model and links the event comment to the running-hours "comments required" state in both
 * directions. Validation and the Get methods then read the children back as entities for saving.
 * Cleanup detaches the forwarding handlers and releases the children last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public class EngineViewModel : BaseViewModel
    {
        #region Private Declaration

        /// <summary>
        /// Backing fields for the sections; the constructors assign five of them, while
        /// _portEventDetails is assigned only by SetChildObject and stays null until then.
        /// </summary>
        private FreshWaterDetailsViewModel _freshWater;
        private LubeOilDetailsViewModel _lubeOil;
        private WasteRobDetailsViewModel _wasteRob;
        private FuelRobDetailsViewModel _fuelRob;
        private RunningHourDetailsViewModel _runningHours;
        private PortEventDetailsViewModel _portEventDetails;
        #endregion

        #region Public Properties

        public FreshWaterDetailsViewModel FreshWater
        {
            get { return _freshWater; }
            set { Set(() => FreshWater, ref _freshWater, value); }
        }

        public LubeOilDetailsViewModel LubeOil
        {
            get { return _lubeOil; }
            set { Set(() => LubeOil, ref _lubeOil, value); }
        }

        public WasteRobDetailsViewModel WasteRob
        {
            get { return _wasteRob; }
            set { Set(() => WasteRob, ref _wasteRob, value); }
        }

        public FuelRobDetailsViewModel FuelRob
        {
            get { return _fuelRob; }
            set { Set(() => FuelRob, ref _fuelRob, value); }
        }

        public RunningHourDetailsViewModel RunningHours
        {
            get { return _runningHours; }
            set { Set(() => RunningHours, ref _runningHours, value); }
        }

        public PortEventDetailsViewModel PortEventDetails
        {
            get { return _portEventDetails; }
            set { Set(() => PortEventDetails, ref _portEventDetails, value); }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Builds the runtime children from the shared navigation context; the boolean flags are
        /// passed as they stand and their meaning lives in the child classes.
        /// </summary>
        public EngineViewModel(INavigationContext context)
            : base(context)
        {
            FuelRob = new FuelRobDetailsViewModel(NavigationContext, false, false);
            LubeOil = new LubeOilDetailsViewModel(NavigationContext, false, false);
            FreshWater = new FreshWaterDetailsViewModel(NavigationContext, false, false, false);
            WasteRob = new WasteRobDetailsViewModel(NavigationContext, false, false);
            RunningHours = new RunningHourDetailsViewModel(NavigationContext, true);
        }

        /// <summary>
        /// Design-time constructor: outside design mode it leaves every child null, so IsValid and
        /// ValidateChildObjects return false and the Get methods return null.
        /// </summary>
        public EngineViewModel()
            : base(global::EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                FuelRob = new FuelRobDetailsViewModel();
                LubeOil = new LubeOilDetailsViewModel();
                FreshWater = new FreshWaterDetailsViewModel();
                WasteRob = new WasteRobDetailsViewModel();
                RunningHours = new RunningHourDetailsViewModel();
            }
        }
        #endregion

        #region Public Members
        /// <summary>
        /// Checks four sections in order; RunningHours is not part of this check. Once isValid is
        /// false, each later "X != null &amp;&amp; isValid" stays false and that child's IsValid is
        /// never read, so the first null or invalid section ends the check.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                bool isValid = FuelRob != null;
                if (isValid)
                    isValid = FuelRob.IsValid && isValid;

                isValid = FreshWater != null && isValid;
                if (isValid)
                    isValid = FreshWater.IsValid && isValid;

                isValid = LubeOil != null && isValid;
                if (isValid)
                    isValid = LubeOil.IsValid && isValid;

                isValid = WasteRob != null && isValid;
                if (isValid)
                    isValid = WasteRob.IsValid && isValid;

                return isValid;
            }
        }

        /// <summary>
        /// All five children must exist and the event must carry an Entity before any data is
        /// loaded; otherwise nothing is loaded and PortEventDetails keeps its old value.
        /// AttachPropertyChange and BindSharedProperty still run in both cases.
        /// </summary>
        public void SetChildObject(PortEventDetailsViewModel portEventDetails, PortEventROBSummary portEventROBSummary, List<PortEngineRunningHours> runningHourList)
        {
            if (portEventDetails != null && portEventDetails.Entity != null && portEventROBSummary != null && FuelRob != null && LubeOil != null
                && FreshWater != null && WasteRob != null && RunningHours != null)
            {
                PortEventDetails = portEventDetails;
                // Each section gets its slice of the ROB summary paired with the matching
                // breakdown from the event entity.
                FuelRob.SetChildOject(portEventROBSummary.FuelRobBreakDown, portEventDetails.Entity.FuelRobBreakDown);
                FreshWater.SetChildOject(portEventROBSummary.FreshWaterRob, portEventDetails.Entity.FreshWaterRobBreakDown);
                LubeOil.SetChildOject(portEventROBSummary.LubOilRob, portEventDetails.Entity.LubOilBreakDown);
                WasteRob.SetChildOject(portEventROBSummary.WasteRob, portEventDetails.Entity.WasteRobBreakDown);
                RunningHours.SetChildOject(runningHourList);
            }
            AttachPropertyChange();
            BindSharedProperty();
        }

        private void AttachPropertyChange()
        {
            if (FuelRob != null && FreshWater != null && LubeOil != null && WasteRob != null && RunningHours != null)
            {
                FuelRob.PropertyChanged += OnPropertyChanged;
                FreshWater.PropertyChanged += OnPropertyChanged;
                LubeOil.PropertyChanged += OnPropertyChanged;
                WasteRob.PropertyChanged += OnPropertyChanged;
                RunningHours.PropertyChanged += OnPropertyChanged;
            }
        }

        /// <summary>
        /// Raising with an empty name tells INotifyPropertyChanged listeners that all properties
        /// may have changed, so bindings re-read this view model, including IsValid, after any
        /// change inside a child.
        /// </summary>
        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(string.Empty);
        }

        /// <summary>
        /// Sets the starting state of the link between the event comment and the running-hours
        /// collection, then subscribes to both sides so later changes keep them in step.
        /// </summary>
        private void BindSharedProperty()
        {
            // bind Mandatory for Comment textbox
            if (PortEventDetails != null && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                // A comment of null, "" or "  " gives true, so the running-hours rows are checked
                // for a mandatory comment only while none has been typed.
                RunningHours.RunningHoursList.CanCheckForCommentsMandatory = string.IsNullOrWhiteSpace(PortEventDetails.Comment);
            }

            if (RunningHours != null && RunningHours.RunningHoursList != null && PortEventDetails != null)
            {
                // Copies the collection's current flag so the comment box shows as required before
                // any change event fires.
                PortEventDetails.IsCommentsRequired = RunningHours.RunningHoursList.IsCommentsRequired;
            }

            if (RunningHours != null && RunningHours.RunningHoursList != null)
            {
                // Each side listens to the other: a new comment updates the collection's check
                // flag, and a new required flag updates the event details.
                RunningHours.RunningHoursList.IsCommentsRequiredChanged += OnIsCommentsRequiredChanged;
            }

            if (PortEventDetails != null)
            {
                PortEventDetails.CommentChanged += OnCommentChanged;
            }
        }

        /// <summary>
        /// Recomputes the check flag from the sending event details; a sender of any other type is
        /// ignored.
        /// </summary>
        private void OnCommentChanged(object sender, EventArgs e)
        {
            PortEventDetailsViewModel senderObj = sender as PortEventDetailsViewModel;
            if (senderObj != null && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                RunningHours.RunningHoursList.CanCheckForCommentsMandatory = string.IsNullOrWhiteSpace(((PortEventDetailsViewModel)senderObj).Comment);
            }
        }

        /// <summary>
        /// Copies the required flag from the sending running-hours collection; ignored if
        /// PortEventDetails was never set.
        /// </summary>
        private void OnIsCommentsRequiredChanged(object sender, EventArgs e)
        {
            PortRunningHourCollectionViewModel senderObj = sender as PortRunningHourCollectionViewModel;
            if (senderObj != null && PortEventDetails != null)
            {
                PortEventDetails.IsCommentsRequired = ((PortRunningHourCollectionViewModel)senderObj).IsCommentsRequired;
            }
        }

        /// <summary>
        /// Unlike IsValid, this includes the running-hours rows and puts each Validate() call
        /// before the &amp;&amp;. Every section is therefore validated even after one fails: if
        /// FuelRob fails, FreshWater, WasteRob, LubeOil and the running hours are still validated
        /// and the result stays false.
        /// </summary>
        public bool ValidateChildObjects()
        {
            bool isChildObjectsFilled = FuelRob != null && FreshWater != null && WasteRob != null && LubeOil != null && RunningHours != null && RunningHours.RunningHoursList != null;
            if (isChildObjectsFilled)
            {
                isChildObjectsFilled = FuelRob.Validate() && isChildObjectsFilled;
                isChildObjectsFilled = FreshWater.Validate() && isChildObjectsFilled;
                isChildObjectsFilled = WasteRob.Validate() && isChildObjectsFilled;
                isChildObjectsFilled = LubeOil.Validate() && isChildObjectsFilled;
                isChildObjectsFilled = RunningHours.RunningHoursList.ValidateRunningHours() && isChildObjectsFilled;
            }
            return isChildObjectsFilled;
        }

        /// <summary>
        /// Flattens the RobDetails of every fuel row into one list of entities; rows with null or
        /// empty details add nothing.
        /// </summary>
        public List<PortEventAttributeDetail> GetFuelRobList()
        {
            List<PortEventAttributeDetail> fuelRob = new List<PortEventAttributeDetail>();
            if (FuelRob != null && FuelRob.FuelRobList != null && FuelRob.FuelRobList.Any())
            {
                foreach (PortCallFuelRobDetailsViewModel fuelRobObj in FuelRob.FuelRobList)
                {
                    if (fuelRobObj.RobDetails != null && fuelRobObj.RobDetails.Any())
                    {
                        fuelRob.AddRange(fuelRobObj.RobDetails.Select(obj => obj.Entity));
                    }
                }
            }
            // Returns null rather than an empty list when no row had details, so callers must
            // check for null.
            return (fuelRob != null && fuelRob.Any()) ? fuelRob : null;
        }

        /// <summary>
        /// Same flattening for the waste section, whose rows are also exposed through a member
        /// named FuelRobList.
        /// </summary>
        public List<PortEventAttributeDetail> GetWasteRobList()
        {
            List<PortEventAttributeDetail> wasteRob = new List<PortEventAttributeDetail>();
            if (WasteRob != null && WasteRob.FuelRobList != null && WasteRob.FuelRobList.Any())
            {
                foreach (var wasteRobObj in WasteRob.FuelRobList)
                {
                    if (wasteRobObj.RobDetails != null && wasteRobObj.RobDetails.Any())
                    {
                        wasteRob.AddRange(wasteRobObj.RobDetails.Select(obj => obj.Entity));
                    }
                }
            }
            return (wasteRob != null && wasteRob.Any()) ? wasteRob : null;
        }

        /// <summary>
        /// Same flattening for lube oil; null when nothing was collected.
        /// </summary>
        public List<PortEventAttributeDetail> GetLubeOilList()
        {
            List<PortEventAttributeDetail> lubeoil = new List<PortEventAttributeDetail>();
            if (LubeOil != null && LubeOil.FuelRobList != null && LubeOil.FuelRobList.Any())
            {
                foreach (var lubeoilObj in LubeOil.FuelRobList)
                {
                    if (lubeoilObj.RobDetails != null && lubeoilObj.RobDetails.Any())
                    {
                        lubeoil.AddRange(lubeoilObj.RobDetails.Select(obj => obj.Entity));
                    }
                }
            }
            return (lubeoil != null && lubeoil.Any()) ? lubeoil : null;
        }

        /// <summary>
        /// Same flattening for fresh water; null when nothing was collected.
        /// </summary>
        public List<PortEventAttributeDetail> GetFreshWaterList()
        {
            List<PortEventAttributeDetail> freshWater = new List<PortEventAttributeDetail>();
            if (FreshWater != null && FreshWater.FuelRobList != null && FreshWater.FuelRobList.Any())
            {
                foreach (PortCallFreshWaterDetailsViewModel freshWaterObj in FreshWater.FuelRobList)
                {
                    if (freshWaterObj.RobDetails != null && freshWaterObj.RobDetails.Any())
                    {
                        freshWater.AddRange(freshWaterObj.RobDetails.Select(obj => obj.Entity));
                    }
                }
            }
            return (freshWater != null && freshWater.Any()) ? freshWater : null;
        }

        /// <summary>
        /// Returns the running-hour entities, or null when the collection is missing or empty.
        /// </summary>
        public List<PortEngineRunningHours> GetRunningHours()
        {
            return (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any())
                ? RunningHours.RunningHoursList.Select(obj => obj.Entity).ToList()
                : null;
        }

        /// <summary>
        /// Stamps the same date on every running-hour row; ToList takes a copy of the collection
        /// first so ForEach can be used on it.
        /// </summary>
        public void UpdateRunningHrsDate(DateTime fromDate)
        {
            if (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any())
            {
                RunningHours.RunningHoursList.ToList().ForEach(obj => obj.Date = fromDate);
            }
        }

        /// <summary>
        /// Mirrors AttachPropertyChange with the same all-non-null guard; if any child is already
        /// null, no handler is removed.
        /// </summary>
        private void DettachPropertyChange()
        {
            if (FuelRob != null && FreshWater != null && LubeOil != null && WasteRob != null && RunningHours != null)
            {
                FuelRob.PropertyChanged -= OnPropertyChanged;
                FreshWater.PropertyChanged -= OnPropertyChanged;
                LubeOil.PropertyChanged -= OnPropertyChanged;
                WasteRob.PropertyChanged -= OnPropertyChanged;
                RunningHours.PropertyChanged -= OnPropertyChanged;
            }
        }
        /// <summary>
        /// Handlers are detached first because DettachPropertyChange needs the child references
        /// that the steps below set to null.
        /// </summary>
        public override void Cleanup()
        {

            DettachPropertyChange();

            // Each child is cleaned up before its property is cleared, so its own handlers are
            // released while it is still reachable.
            if (FuelRob != null)
            {
                FuelRob.Cleanup();
                FuelRob = null;
            }
            if (WasteRob != null)
            {
                WasteRob.Cleanup();
                WasteRob = null;
            }
            if (FreshWater != null)
            {
                FreshWater.Cleanup();
                FreshWater = null;
            }
            if (LubeOil != null)
            {
                LubeOil.Cleanup();
                LubeOil = null;
            }
            if (RunningHours != null)
            {
                RunningHours.Cleanup();
                RunningHours = null;
            }
            PortEventDetails = null;
            base.Cleanup();
        }
        #endregion
    }
}
