using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// Copy to vessel Dummy View model..
    /// </summary>
    public class DummyCopyToVessel : BaseViewModel
    {

        #region Fields    
        /// <summary>
        /// Stays null until a caller assigns a collection. Every copy method checks for null and
        /// for an empty collection before it iterates.
        /// </summary>
        private SpecialisedObservableCollection<CopyToVesselRequestViewModel> _selectedVessels = null;
        private CopyToVesselRequestViewModel _selectedVessel = null;
        private DateTime? _lastCompletionDate;
        private RelayCommand _copyScheduleTaskFlagCommand;
        private RelayCommand _copySparesFlagCommand;
        private RelayCommand _copyChildComponentsFlagCommand;
        private RelayCommand _copyRunningHoursCommand;
        private RelayCommand _copyRevolutionsCommand;
        private RelayCommand _copyEventsCommand;

        #endregion Fields

        #region Properties  

        #region Selected Vessels
        /// <summary>
        /// Gets or sets the selected vessels.
        /// </summary>
        public SpecialisedObservableCollection<CopyToVesselRequestViewModel> SelectedVessels
        {
            // A plain getter. It hands out the live collection, so callers and the copy methods
            // work on the same instances.
            get
            {
                return _selectedVessels;
            }
            set
            {
                // Replacing the collection raises PropertyChanged but does not refresh the
                // commands. That is enough here, because every CanExecute depends only on the
                // single selected vessel.
                Set(() => SelectedVessels, ref _selectedVessels, value);
            }
        }
        #endregion

        #region Selected Vessel 
        /// <summary>
        /// Gets or sets the selected vessel.
        /// </summary>
        public CopyToVesselRequestViewModel SelectedVessel
        {
            // This is the source vessel whose values the copy commands push to every entry of
            // SelectedVessels.
            get
            {
                return _selectedVessel;
            }
            set
            {
                // Set returns true only when the reference actually changes. Reassigning the same
                // vessel therefore does not refresh the commands.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    OnSelectedVesselChanged();
                }
            }
        }
        #endregion

        #region Last Completion Date
        /// <summary>
        /// Gets or sets the last completion date.
        /// </summary>
        public DateTime? LastCompletionDate
        {
            // A null value is allowed. The copy step then sets Lastdate to null on every vessel.
            get
            {
                return _lastCompletionDate;
            }
            set
            {
                // The copy to the vessels runs only on a real change. Setting the same date twice
                // does not push it again, even if a vessel's Lastdate was edited in between.
                if (Set(() => LastCompletionDate, ref _lastCompletionDate, value))
                {
                    OnLastCompletionDateChanged();
                }
            }
        }
        #endregion

        #region Copy ScheduleTask Flag Command  
        /// <summary>
        /// Gets the copy schedule task flag command.
        /// </summary>
        public RelayCommand CopyScheduleTaskFlagCommand
        {
            // Like every command getter here, it creates the command on first access and returns
            // that same instance afterwards.
            get
            {
                // Cleanup nulls this field, so a later read of the property builds a fresh
                // command.
                return _copyScheduleTaskFlagCommand ?? (_copyScheduleTaskFlagCommand = new RelayCommand(CopyScheduleTaskFlag, CanCopyScheduleTaskFlag));
            }
        }
        #endregion

        #region Copy Spares Flag Command  
        /// <summary>
        /// Gets the copy Spares option flag command.
        /// </summary>
        public RelayCommand CopySparesFlagCommand
        {
            get
            {
                return _copySparesFlagCommand ?? (_copySparesFlagCommand = new RelayCommand(CopySparesFlag, CanCopySparesFlag));
            }
        }
        #endregion

        #region Copy ChildComponents Flag Command  
        /// <summary>
        /// Gets the copy Child Components flag command.
        /// </summary>
        public RelayCommand CopyChildComponentsFlagCommand
        {
            get
            {
                return _copyChildComponentsFlagCommand ?? (_copyChildComponentsFlagCommand = new RelayCommand(CopyChildComponentsFlag, CanCopyChildComponentsFlag));
            }
        }
        #endregion

        #region Copy Running Hours Command
        /// <summary>
        /// Gets the toggle running hours command.
        /// </summary>
        public RelayCommand CopyRunningHoursCommand
        {
            get
            {
                return _copyRunningHoursCommand ?? (_copyRunningHoursCommand = new RelayCommand(CopyRunningHours, CanCopyRunningHours));
            }
        }
        #endregion

        #region Copy Revolutions Command
        /// <summary>
        /// Gets the toggle revolutions command.
        /// </summary>
        public RelayCommand CopyRevolutionsCommand
        {
            get
            {
                return _copyRevolutionsCommand ?? (_copyRevolutionsCommand = new RelayCommand(CopyRevolutions, CanCopyRevolutions));
            }
        }
        #endregion

        #region Copy Events Command
        /// <summary>
        /// Gets the copy events command.
        /// </summary>
        public RelayCommand CopyEventsCommand
        {
            get
            {
                return _copyEventsCommand ?? (_copyEventsCommand = new RelayCommand(CopyEvents, CanCopyEvents));
            }
        }
        #endregion
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="DummyCopyToVessel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public DummyCopyToVessel(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DummyCopyToVessel"/> class.
        /// </summary>
        public DummyCopyToVessel() : base(NavigationContext.DesignContext())
        {
        }
        #endregion

        #region Methods

        #region Private Method
        /// <summary>
        /// Raises the command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Commands that nobody has requested yet are still null and have no bound listeners,
            // so they are skipped instead of created.
            if (_copySparesFlagCommand != null)
            {
                _copySparesFlagCommand.RaiseCanExecuteChanged();
            }
            if (_copyScheduleTaskFlagCommand != null)
            {
                _copyScheduleTaskFlagCommand.RaiseCanExecuteChanged();
            }
            if (_copyChildComponentsFlagCommand != null)
            {
                _copyChildComponentsFlagCommand.RaiseCanExecuteChanged();
            }
            if (_copyEventsCommand != null)
            {
                _copyEventsCommand.RaiseCanExecuteChanged();
            }
            if (_copyRevolutionsCommand != null)
            {
                _copyRevolutionsCommand.RaiseCanExecuteChanged();
            }
            if (_copyRunningHoursCommand != null)
            {
                _copyRunningHoursCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region Commands         
        /// <summary>
        /// Raise the last completion date copy to all vessels or selected components.
        /// </summary>
        private void OnLastCompletionDateChanged()
        {
            // When there are no vessels, nothing happens and the date is kept only on this view
            // model.
            if (_selectedVessels != null && _selectedVessels.Any())
            {
                // ToList makes a snapshot so that ForEach can be used. The snapshot holds the same
                // vessel instances, so each assignment reaches the real vessel objects.
                _selectedVessels.ToList().ForEach(vessel => vessel.Lastdate = _lastCompletionDate);
            }
        }
        /// <summary>
        /// Called when [selected vessel changed].
        /// </summary>
        private void OnSelectedVesselChanged()
        {
            // Every CanExecute reads _selectedVessel, so a change of selection is the one event
            // that can enable or disable the commands.
            RaiseCommandChanges();
        }

        #region TCopy Events Command
            
        /// <summary>
        /// Determines whether this instance [can copy events].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can copy events]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanCopyEvents()
        {
            // Only a source vessel is required. With an empty or null SelectedVessels the command
            // stays enabled, and running it does nothing.
            return _selectedVessel != null;
        }

        /// <summary>
        /// Copies the events.
        /// </summary>
        private void CopyEvents()
        {
            // The source vessel is checked again because Execute can be called directly, without a
            // prior CanExecute check.
            if (_selectedVessel != null && _selectedVessels != null && _selectedVessels.Any())
            {
                // If the source vessel is also in SelectedVessels, it is assigned its own value,
                // which leaves it unchanged.
                _selectedVessels.ToList().ForEach(vessel => vessel.EventsForecastAverage = _selectedVessel.EventsForecastAverage);
            }
        }
        #endregion

        #region Copy Revolutions Command

        /// <summary>
        /// Determines whether this instance [can copy revolutions].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can copy revolutions]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanCopyRevolutions()
        {
            return _selectedVessel != null;
        }

        /// <summary>
        /// Copies the revolutions.
        /// </summary>
        private void CopyRevolutions()
        {
            if (_selectedVessel != null && _selectedVessels != null && _selectedVessels.Any())
            {
                // The value is copied as it is on the source at the moment of execution. Later
                // edits on the source are not propagated.
                _selectedVessels.ToList().ForEach(vessel => vessel.RevolutionsForecastAverage = _selectedVessel.RevolutionsForecastAverage);
            }
        }
        #endregion

        #region Copy Running Hours Command
            
        /// <summary>
        /// Determines whether this instance [can copy running hours].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can copy running hours]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanCopyRunningHours()
        {
            return _selectedVessel != null;
        }

        /// <summary>
        /// Copies the running hours.
        /// </summary>
        private void CopyRunningHours()
        {
            if (_selectedVessel != null && _selectedVessels != null && _selectedVessels.Any())
            {
                // Same pattern as the revolutions and events copies: one value from the source
                // vessel is written to every vessel in the collection.
                _selectedVessels.ToList().ForEach(vessel => vessel.RunningHoursForecastAverage = _selectedVessel.RunningHoursForecastAverage);
            }
        }
        #endregion

        #region Copy All Child Components

        /// <summary>
        /// Determines whether this instance [can copy child components flag].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can copy child components flag]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanCopyChildComponentsFlag()
        {
            return _selectedVessel != null;
        }

        /// <summary>
        /// Copies the child components flag.
        /// </summary>
        private void CopyChildComponentsFlag()
        {
            if (_selectedVessel != null && _selectedVessels != null && _selectedVessels.Any())
            {
                // Only the flag is copied, not the child components themselves.
                _selectedVessels.ToList().ForEach(vessel => vessel.CopyAllChildComponents = _selectedVessel.CopyAllChildComponents);
            }
        }
        #endregion

        #region Copy All Spares

        /// <summary>
        /// Determines whether this instance [can copy spares flag].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can copy spares flag]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanCopySparesFlag()
        {
            return _selectedVessel != null;
        }

        /// <summary>
        /// Copies the spares flag.
        /// </summary>
        private void CopySparesFlag()
        {
            if (_selectedVessel != null && _selectedVessels != null && _selectedVessels.Any())
            {
                // Only the CopyAllSpares flag is copied. Each target vessel acts on its own flag
                // later.
                _selectedVessels.ToList().ForEach(vessel => vessel.CopyAllSpares = _selectedVessel.CopyAllSpares);
            }
        }
        #endregion

        #region Copy All ScheduleTask Options

        /// <summary>
        /// Determines whether this instance [can copy schedule task flag].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can copy schedule task flag]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanCopyScheduleTaskFlag()
        {
            return _selectedVessel != null;
        }

        /// <summary>
        /// Copies the schedule task flag.
        /// </summary>
        private void CopyScheduleTaskFlag()
        {
            if (_selectedVessel != null && _selectedVessels != null && _selectedVessels.Any())
            {
                // Every selected vessel receives the source's CopyAllScheduleTask value, whether
                // it is true or false.
                _selectedVessels.ToList().ForEach(vessel => vessel.CopyAllScheduleTask = _selectedVessel.CopyAllScheduleTask);
            }
        }
        #endregion
        #endregion  Commands

        #endregion

        #region Base Class Method

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            #region Variables
            // The selected vessel is cleaned and released before the collection is cleaned.
            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }
            if (_selectedVessels != null)
            {
                // The collection's own Cleanup runs before the reference is dropped.
                _selectedVessels.Cleanup();
                _selectedVessels = null;
            }

            // Dropping the commands lets the lazy getters rebuild them if the view model is
            // touched after cleanup.
            _copyChildComponentsFlagCommand = null;
            _copyScheduleTaskFlagCommand = null;
            _copySparesFlagCommand = null;
            _copyRunningHoursCommand = null;            
            _copyEventsCommand = null;
            _copyRevolutionsCommand = null;
           
            #endregion
            // The base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
        #endregion
    }
}
