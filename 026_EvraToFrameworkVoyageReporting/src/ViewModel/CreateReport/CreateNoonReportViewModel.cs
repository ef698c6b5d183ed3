/*
 * Backs the screen that creates or edits a noon-style voyage report for a report type passed in by
 * the caller, with "NN" and "ESP" given special setup. The report is built from separate part view
 * models for navigation, weather, three 24-hour weather entries, vessel draft, slip and power
 * output, consumption and capacity, and fresh water and lube oil, plus running-hour and ROB grids.
 * Refresh reads a parameter dictionary, awaits the lookup lists and registers validation rules. It
 * then either loads every part for an existing sea passage activity, or builds blank parts seeded
 * from the previous report's date, running hours and ROB figures. A handler on the view model's
 * own PropertyChanged turns wind force codes into speed bounds and recomputes ETA. Save writes
 * navigation first, stamps the returned SpaId on every other part, saves each in turn, then
 * reports one combined outcome and closes.
 */
using GalaSoft.MvvmLight.Command;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.Model;

namespace EvraTo.Framework.VoyageReporting.ViewModel.CreateReport
{
    /// <summary>
    /// Navigation-aware view model whose state is spread over many bindable properties. Most of
    /// them are filled by Refresh and read back by Save, so a new field that must be persisted
    /// needs handling in both places.
    /// </summary>
    public class CreateNoonReportViewModel : BaseNavigationViewModel
    {
        #region Fields
        private NoonReport _report = null;
        /// <summary>
        /// Filled only by GetPreviousReport, which also copies that record's aft and forward drafts
        /// into the two draft fields below.
        /// </summary>
        private PosseapassageDetails _previousReport = null;
        /// <summary>
        /// Drafts held as float. GetPreviousReport casts the previous record's draft values into
        /// these fields.
        /// </summary>
        private float _currentReportDraftAft = 0.0f;
        private float _currentReportDraftFore = 0.0f;
        private SpecialisedObservableCollection<WindForce> _windForceList = null;
        private SpecialisedObservableCollection<VesselDirection> _windDirectionList = null;
        private SpecialisedObservableCollection<VesselDirection> _swellDirectionList = null;
        private SpecialisedObservableCollection<SwellHeight> _swellHeightList = null;
        private SpecialisedObservableCollection<SwellLength> _swellLengthList = null;
        private SpecialisedObservableCollection<PitchAndRoll> _pitchAndRollList = null;
        private SpecialisedObservableCollection<VesselDirection> _trueWindForceList = null;
        private SpecialisedObservableCollection<VesselDirection> _currentList = null;
        private SpecialisedObservableCollection<Lookup> _waveList = null;
        /// <summary>
        /// Set only when Refresh receives a non-null "currentReport". The break-in-passage commands
        /// read its ids, so they need it to be present.
        /// </summary>
        private NoonReport _currentReport = null;
        /// <summary>
        /// Comes from the "previousReport" parameter. Refresh reads its date and sea passage
        /// activity id to seed a new report, Save takes the vessel and position ids from it, and
        /// the date validation rule compares against it.
        /// </summary>
        private NoonReport _previousNoonReport = null;
        private List<Lookup> _info = null;
        /// <summary>
        /// Backing list for the running-hours grid. Refresh replaces the whole collection each time
        /// it loads, rather than clearing it.
        /// </summary>
        private SpecialisedObservableCollection<VoyageRunningHour> runningHoursList = null;
        private VoyageRobViewModel noonReportROB = null;
        /// <summary>
        /// Backing list for the ROB grid. For a new report it is rebuilt row by row so that
        /// percentages can be computed while rows are added.
        /// </summary>
        private SpecialisedObservableCollection<VoyageRob> robList = null;
        /// <summary>
        /// Fixed choice lists, "N"/"S" and "E"/"W", filled once in the constructor.
        /// </summary>
        private List<string> _latitudeDirectionList = null;
        private List<string> _longitudeDirectionList = null;
        private List<decimal> timeZoneList;
        /// <summary>
        /// Fuel oil and gas oil percentages are computed only on the new-report path in Refresh.
        /// Sludge is computed in ConsumptionCapacityROB. The bilge water, slops and COW fields are
        /// only bindable holders and are set nowhere here.
        /// </summary>
        private Nullable<decimal> foPercentage = null;
        private Nullable<decimal> goPercentage = null;
        private Nullable<decimal> sludgePercentage = null;
        private Nullable<decimal> bilgeWaterPercentage = null;
        private Nullable<decimal> slopsPercentage = null;
        private Nullable<decimal> cowPercentage = null;
        /// <summary>
        /// True only after Refresh handles report type "ESP". For "NN" it is reset to false.
        /// </summary>
        private bool isNotNoonReport = false;

        //Noon Report Modules
        private NoonReportNavigationViewModel noonReportNavigation = null;
        /// <summary>
        /// Part view models. Each wraps one entity that Save sends to its own service call, after
        /// giving it the SpaId from the navigation save.
        /// </summary>
        private NoonReportVesselDraftViewModel noonReportVesselDraft = null;
        private NoonReportWeatherViewModel noonReportWeather = null;
        private NoonReportConsumptionCapacityRobViewModel noonReportConsumptionCapacityRob = null;
        private NoonReportFreshWaterLubeOilViewModel noonReportFreshWaterLubeOil = null;
        private NoonReportSlipAndPowerOutputViewModel noonReportSlipAndPowerOutput = null;
        /// <summary>
        /// Three fixed 24-hour weather slots. Each is paired by index with a SelectedWindForce24HrN
        /// value and a minimum/maximum speed pair.
        /// </summary>
        private NoonReport24HweatherViewModel noonReport24HWeather1 = null;
        private NoonReport24HweatherViewModel noonReport24HWeather2 = null;
        private NoonReport24HweatherViewModel noonReport24HWeather3 = null;
        private VoyageRunningHourViewModel noonReportRunningHours = null;
        /// <summary>
        /// Wind force codes are kept here rather than in the part view models. The PropertyChanged
        /// handler reacts to them, and Save copies them back into the weather entities.
        /// </summary>
        private string selectedWindForce = null;
        private string selectedWindForce24Hr1 = null;
        private string selectedWindForce24Hr2 = null;
        private string selectedWindForce24Hr3 = null;
        /// <summary>
        /// Derived speed bounds, always written as a pair by the PropertyChanged handler from
        /// ApplyRestrictionsOnWindForce.
        /// </summary>
        private Nullable<decimal> minimumWindSpeedWeather = null;
        private Nullable<decimal> maximumWindSpeedWeather = null;
        private Nullable<decimal> minimumWindSpeedWeather24Hr1 = null;
        private Nullable<decimal> maximumWindSpeedWeather24Hr1 = null;
        private Nullable<decimal> minimumWindSpeedWeather24Hr2 = null;
        private Nullable<decimal> maximumWindSpeedWeather24Hr2 = null;
        private Nullable<decimal> minimumWindSpeedWeather24Hr3 = null;
        private Nullable<decimal> maximumWindSpeedWeather24Hr3 = null;
        /// <summary>
        /// ETA, average speed and distance to go live here, not in the navigation part. Navigation
        /// copies them out of the loaded entity and Save copies them back before saving.
        /// </summary>
        private DateTime? eta;
        private float? avgSpeed;
        private float? distanceToGo;
        /// <summary>
        /// Commands are created lazily on first access by their property getters.
        /// </summary>
        private RelayCommand _addBreakInPassageCommand = null;
        private RelayCommand _viewBreakInPassageCommand = null;
        private RelayCommand _saveCommand;
        #endregion

        #region Properties

        public NoonReport Report
        {
            get
            {
                return _report;
            }
            set
            {
                Set(() => Report, ref _report, value);
            }
        }

        public PosseapassageDetails PreviousReport
        {
            get
            {
                return _previousReport;
            }
            set
            {
                Set(() => PreviousReport, ref _previousReport, value);
            }
        }

        public float CurrentReportDraftAft
        {
            get
            {
                return _currentReportDraftAft;
            }
            set
            {
                // MvvmLight's Set already raises PropertyChanged and returns true when the value
                // actually changes. The extra call raises the same notification a second time, and
                // nothing is raised when the value is unchanged.
                if (Set(() => CurrentReportDraftAft, ref _currentReportDraftAft, value))
                {
                    RaisePropertyChanged("CurrentReportDraftAft");
                }
            }
        }

        public float CurrentReportDraftFore
        {
            get
            {
                return _currentReportDraftFore;
            }
            set
            {
                if (Set(() => CurrentReportDraftFore, ref _currentReportDraftFore, value))
                {
                    RaisePropertyChanged("CurrentReportDraftFore");
                }
            }
        }
        public SpecialisedObservableCollection<WindForce> WindForceList
        {
            get
            {
                return _windForceList;
            }
            set
            {
                Set(() => WindForceList, ref _windForceList, value);
            }
        }

        public SpecialisedObservableCollection<VesselDirection> TrueWindDirectionList
        {
            get
            {
                return _trueWindForceList;
            }
            set
            {
                Set(() => TrueWindDirectionList, ref _trueWindForceList, value);
            }
        }

        public SpecialisedObservableCollection<VesselDirection> WindDirectionList
        {
            get
            {
                return _windDirectionList;
            }
            set
            {
                Set(() => WindDirectionList, ref _windDirectionList, value);
            }
        }

        public SpecialisedObservableCollection<VesselDirection> SwellDirectionList
        {
            get
            {
                return _swellDirectionList;
            }
            set
            {
                Set(() => SwellDirectionList, ref _swellDirectionList, value);
            }
        }

        public SpecialisedObservableCollection<VesselDirection> CurrentList
        {
            get
            {
                return _currentList;
            }
            set
            {
                Set(() => CurrentList, ref _currentList, value);
            }
        }

        public SpecialisedObservableCollection<Lookup> WaveList
        {
            get
            {
                return _waveList;
            }
            set
            {
                Set(() => WaveList, ref _waveList, value);
            }
        }

        public SpecialisedObservableCollection<SwellHeight> SwellHeightList
        {
            get
            {
                return _swellHeightList;
            }
            set
            {
                Set(() => SwellHeightList, ref _swellHeightList, value);
            }
        }

        public SpecialisedObservableCollection<SwellLength> SwellLengthList
        {
            get
            {
                return _swellLengthList;
            }
            set
            {
                Set(() => SwellLengthList, ref _swellLengthList, value);
            }
        }

        public SpecialisedObservableCollection<PitchAndRoll> PitchAndRollList
        {
            get
            {
                return _pitchAndRollList;
            }
            set
            {
                Set(() => PitchAndRollList, ref _pitchAndRollList, value);
            }
        }

        public NoonReport CurrentReport
        {
            get
            {
                return _currentReport;
            }
            set
            {
                Set(() => CurrentReport, ref _currentReport, value);
            }
        }

        public NoonReport PreviousNoonReport
        {
            get
            {
                return _previousNoonReport;
            }
            set
            {
                Set(() => PreviousNoonReport, ref _previousNoonReport, value);
            }
        }

        public List<Lookup> Info
        {
            get
            {
                return _info;
            }
            set
            {
                Set(() => Info, ref _info, value);
            }
        }

        public SpecialisedObservableCollection<VoyageRunningHour> RunningHoursList
        {
            get
            {
                return runningHoursList;
            }
            set
            {
                Set(() => RunningHoursList, ref runningHoursList, value);
            }
        }

        public VoyageRobViewModel NoonReportROB
        {
            get
            {
                return noonReportROB;
            }
            set
            {
                Set(() => NoonReportROB, ref noonReportROB, value);
            }
        }

        public SpecialisedObservableCollection<VoyageRob> ROBList
        {
            get
            {
                return robList;
            }
            set
            {
                Set(() => ROBList, ref robList, value);
            }
        }

        public List<string> LatitudeDirectionList
        {
            get
            {
                return this._latitudeDirectionList;
            }
            set
            {
                Set(() => LatitudeDirectionList, ref this._latitudeDirectionList, value);
            }
        }

        public List<string> LongitudeDirectionList
        {
            get
            {
                return this._longitudeDirectionList;
            }
            set
            {
                Set(() => LongitudeDirectionList, ref this._longitudeDirectionList, value);
            }
        }

        public List<decimal> TimeZoneList
        {
            get
            {
                return this.timeZoneList;
            }
            set
            {
                Set(() => TimeZoneList, ref this.timeZoneList, value);
            }
        }

        public Nullable<decimal> FoPercentage
        {
            get
            {
                return this.foPercentage;
            }
            set
            {
                Set(() => FoPercentage, ref this.foPercentage, value);
            }
        }

        public Nullable<decimal> GoPercentage
        {
            get
            {
                return this.goPercentage;
            }
            set
            {
                Set(() => GoPercentage, ref this.goPercentage, value);
            }
        }

        public Nullable<decimal> SludgePercentage
        {
            get
            {
                return this.sludgePercentage;
            }
            set
            {
                // As with the draft setters, a real change notifies listeners twice: once inside
                // Set and once here.
                if (Set(() => SludgePercentage, ref this.sludgePercentage, value))
                {
                    RaisePropertyChanged(() => SludgePercentage);
                }
            }
        }

        public Nullable<decimal> BilgeWaterPercentage
        {
            get
            {
                return this.bilgeWaterPercentage;
            }
            set
            {
                Set(() => BilgeWaterPercentage, ref this.bilgeWaterPercentage, value);
            }
        }

        public Nullable<decimal> SlopsPercentage
        {
            get
            {
                return this.slopsPercentage;
            }
            set
            {
                Set(() => SlopsPercentage, ref this.slopsPercentage, value);
            }
        }

        public Nullable<decimal> COWPercentage
        {
            get
            {
                return this.cowPercentage;
            }
            set
            {
                Set(() => COWPercentage, ref this.cowPercentage, value);
            }
        }

        public bool IsNotNoonReport
        {
            get
            {
                return this.isNotNoonReport;
            }
            set
            {
                Set(() => IsNotNoonReport, ref this.isNotNoonReport, value);
            }
        }

        public NoonReportNavigationViewModel NoonReportNavigation
        {
            get
            {
                return noonReportNavigation;
            }
            set
            {
                Set(() => NoonReportNavigation, ref noonReportNavigation, value);
            }
        }

        public NoonReportVesselDraftViewModel NoonReportVesselDraft
        {
            get
            {
                return noonReportVesselDraft;
            }
            set
            {
                Set(() => NoonReportVesselDraft, ref noonReportVesselDraft, value);
            }
        }

        public NoonReportWeatherViewModel NoonReportWeather
        {
            get
            {
                return noonReportWeather;
            }
            set
            {
                Set(() => NoonReportWeather, ref noonReportWeather, value);
            }
        }

        public NoonReportConsumptionCapacityRobViewModel NoonReportConsumptionCapacityRob
        {
            get
            {
                return noonReportConsumptionCapacityRob;
            }
            set
            {
                Set(() => NoonReportConsumptionCapacityRob, ref noonReportConsumptionCapacityRob, value);
            }
        }

        public NoonReportFreshWaterLubeOilViewModel NoonReportFreshWaterLubeOil
        {
            get
            {
                return noonReportFreshWaterLubeOil;
            }
            set
            {
                Set(() => NoonReportFreshWaterLubeOil, ref noonReportFreshWaterLubeOil, value);
            }
        }

        public NoonReportSlipAndPowerOutputViewModel NoonReportSlipAndPowerOutput
        {
            get
            {
                return noonReportSlipAndPowerOutput;
            }
            set
            {
                Set(() => NoonReportSlipAndPowerOutput, ref noonReportSlipAndPowerOutput, value);
            }
        }

        public NoonReport24HweatherViewModel NoonReport24HWeather1
        {
            get
            {
                return noonReport24HWeather1;
            }
            set
            {
                Set(() => NoonReport24HWeather1, ref noonReport24HWeather1, value);
            }
        }

        public NoonReport24HweatherViewModel NoonReport24HWeather2
        {
            get
            {
                return noonReport24HWeather2;
            }
            set
            {
                Set(() => NoonReport24HWeather2, ref noonReport24HWeather2, value);
            }
        }

        public NoonReport24HweatherViewModel NoonReport24HWeather3
        {
            get
            {
                return noonReport24HWeather3;
            }
            set
            {
                Set(() => NoonReport24HWeather3, ref noonReport24HWeather3, value);
            }
        }

        public VoyageRunningHourViewModel NoonReportRunningHours
        {
            get
            {
                return noonReportRunningHours;
            }
            set
            {
                Set(() => NoonReportRunningHours, ref noonReportRunningHours, value);
            }
        }

        public string SelectedWindForce
        {
            get
            {
                return selectedWindForce;
            }
            set
            {
                // A changed code raises SelectedWindForce twice, so
                // CreateNoonReportViewModel_PropertyChanged recomputes the same minimum and
                // maximum speeds twice. Reassigning the same code raises nothing.
                if (Set(() => SelectedWindForce, ref selectedWindForce, value))
                {
                    RaisePropertyChanged(() => SelectedWindForce);
                }
            }
        }

        public string SelectedWindForce24Hr1
        {
            get
            {
                return selectedWindForce24Hr1;
            }
            set
            {
                if (Set(() => SelectedWindForce24Hr1, ref selectedWindForce24Hr1, value))
                {
                    RaisePropertyChanged(() => SelectedWindForce24Hr1);
                }
            }
        }

        public string SelectedWindForce24Hr2
        {
            get
            {
                return selectedWindForce24Hr2;
            }
            set
            {
                if (Set(() => SelectedWindForce24Hr2, ref selectedWindForce24Hr2, value))
                {
                    RaisePropertyChanged(() => SelectedWindForce24Hr2);
                }
            }
        }

        public string SelectedWindForce24Hr3
        {
            get
            {
                return selectedWindForce24Hr3;
            }
            set
            {
                if (Set(() => SelectedWindForce24Hr3, ref selectedWindForce24Hr3, value))
                {
                    RaisePropertyChanged(() => SelectedWindForce24Hr3);
                }
            }
        }

        public Nullable<decimal> MinimumWindSpeedWeather
        {
            get
            {
                return this.minimumWindSpeedWeather;
            }
            set
            {
                Set(() => MinimumWindSpeedWeather, ref this.minimumWindSpeedWeather, value);
            }
        }

        public Nullable<decimal> MaximumWindSpeedWeather
        {
            get
            {
                return this.maximumWindSpeedWeather;
            }
            set
            {
                Set(() => MaximumWindSpeedWeather, ref this.maximumWindSpeedWeather, value);
            }
        }

        public Nullable<decimal> MinimumWindSpeedWeather24Hr1
        {
            get
            {
                return this.minimumWindSpeedWeather24Hr1;
            }
            set
            {
                Set(() => MinimumWindSpeedWeather24Hr1, ref this.minimumWindSpeedWeather24Hr1, value);
            }
        }

        public Nullable<decimal> MaximumWindSpeedWeather24Hr1
        {
            get
            {
                return this.maximumWindSpeedWeather24Hr1;
            }
            set
            {
                Set(() => MaximumWindSpeedWeather24Hr1, ref this.maximumWindSpeedWeather24Hr1, value);
            }
        }

        public Nullable<decimal> MinimumWindSpeedWeather24Hr2
        {
            get
            {
                return this.minimumWindSpeedWeather24Hr2;
            }
            set
            {
                Set(() => MinimumWindSpeedWeather24Hr2, ref this.minimumWindSpeedWeather24Hr2, value);
            }
        }

        public Nullable<decimal> MaximumWindSpeedWeather24Hr2
        {
            get
            {
                return this.maximumWindSpeedWeather24Hr2;
            }
            set
            {
                Set(() => MaximumWindSpeedWeather24Hr2, ref this.maximumWindSpeedWeather24Hr2, value);
            }
        }

        public Nullable<decimal> MinimumWindSpeedWeather24Hr3
        {
            get
            {
                return this.minimumWindSpeedWeather24Hr3;
            }
            set
            {
                Set(() => MinimumWindSpeedWeather24Hr3, ref this.minimumWindSpeedWeather24Hr3, value);
            }
        }

        public Nullable<decimal> MaximumWindSpeedWeather24Hr3
        {
            get
            {
                return this.maximumWindSpeedWeather24Hr3;
            }
            set
            {
                Set(() => MaximumWindSpeedWeather24Hr3, ref this.maximumWindSpeedWeather24Hr3, value);
            }
        }

        public DateTime? Eta
        {
            get
            {
                return this.eta;
            }
            set
            {
                if (Set(() => Eta, ref this.eta, value))
                {
                    // The double notification here is harmless to the handler, which only reacts
                    // to AvgSpeed among these three.
                    RaisePropertyChanged(() => Eta);
                }
            }
        }

        public float? AvgSpeed
        {
            get
            {
                return this.avgSpeed;
            }
            set
            {
                if (Set(() => AvgSpeed, ref this.avgSpeed, value))
                {
                    // A real change to AvgSpeed makes the handler recompute Eta from DistanceToGo
                    // and the navigation date.
                    RaisePropertyChanged(() => AvgSpeed);
                }
            }
        }

        public float? DistanceToGo
        {
            get
            {
                return this.distanceToGo;
            }
            set
            {
                // Setting only DistanceToGo does not recompute Eta. Recalculation waits for the
                // next change of AvgSpeed.
                Set(() => DistanceToGo, ref this.distanceToGo, value);
            }
        }

        public RelayCommand AddBreakInPassageCommand
        {
            get
            {
                // Created once on first read and the same instance is returned afterwards, so
                // bindings keep one command object.
                return _addBreakInPassageCommand ?? (_addBreakInPassageCommand = new RelayCommand(AddBreakInPassage));
            }
        }

        public RelayCommand ViewBreakInPassageCommand
        {
            get
            {
                return _viewBreakInPassageCommand ?? (_viewBreakInPassageCommand = new RelayCommand(ViewBreakInPassage));
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // CanSave always returns true, so the command is always enabled. Validation
                // happens inside Save.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        private string reportType;
        public string ReportType
        {
            get { return reportType; }
            set { Set(() => ReportType, ref reportType, value); }
        }

        /// <summary>
        /// Passes the screen title, description and icon to the navigation base class. The lists
        /// set here do not depend on any loaded data.
        /// </summary>
        public CreateNoonReportViewModel() : base("Noon Report", "Displays the Noon Reports for a particular voyage activity", new ResourceIcon("ReportGeometry"))
        {
            LatitudeDirectionList = new List<string>
            {
                "N", "S"
            };

            LongitudeDirectionList = new List<string>
            {
                "E", "W"
            };

            // Fixed list of 31 values in three groups, each stepping by 0.50, offered as choices
            // as they stand.
            TimeZoneList = new List<decimal>()
            {
                -27.50M
                , -27.00M
                , -26.50M
                , -26.00M
                , -25.50M
                , -25.00M
                , -24.50M
                , -24.00M
                , -3.50M
                , -3.00M
                , -2.50M
                , -2.00M
                , -1.50M
                , -1.00M
                , -0.50M
                , 0.00M
                , 0.50M
                , 1.00M
                , 1.50M
                , 2.00M
                , 2.50M
                , 3.00M
                , 3.50M
                , 24.00M
                , 24.50M
                , 25.00M
                , 25.50M
                , 26.00M
                , 26.50M
                , 27.00M
                , 27.50M
            };

            IsNotNoonReport = false;
            // The view model listens to its own notifications. This is how wind force codes turn
            // into speed bounds and how average speed turns into an ETA.
            PropertyChanged += CreateNoonReportViewModel_PropertyChanged;
        }

        /// <summary>
        /// Dispatches on the changed property name. Names not listed fall through with no effect.
        /// </summary>
        private void CreateNoonReportViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "SelectedWindForce":
                    // The helper always returns two entries: index 0 is the minimum speed and
                    // index 1 is the maximum.
                    var windForceRestrictions = ApplyRestrictionsOnWindForce(SelectedWindForce);
                    // Example: code "04" gives MinimumWindSpeedWeather 5.5 and
                    // MaximumWindSpeedWeather 8.0.
                    MinimumWindSpeedWeather = new Nullable<decimal>(windForceRestrictions[0].Value);
                    MaximumWindSpeedWeather = new Nullable<decimal>(windForceRestrictions[1].Value);
                    break;
                case "SelectedWindForce24Hr1":
                    // Same mapping as the main weather code, applied to the first 24-hour slot.
                    // The second and third slots follow the same pattern with their own fields.
                    var windForceRestrictions1 = ApplyRestrictionsOnWindForce(SelectedWindForce24Hr1);
                    MinimumWindSpeedWeather24Hr1 = new Nullable<decimal>(windForceRestrictions1[0].Value);
                    MaximumWindSpeedWeather24Hr1 = new Nullable<decimal>(windForceRestrictions1[1].Value);
                    break;
                case "SelectedWindForce24Hr2":
                    var windForceRestrictions2 = ApplyRestrictionsOnWindForce(SelectedWindForce24Hr2);
                    MinimumWindSpeedWeather24Hr2 = new Nullable<decimal>(windForceRestrictions2[0].Value);
                    MaximumWindSpeedWeather24Hr2 = new Nullable<decimal>(windForceRestrictions2[1].Value);
                    break;
                case "SelectedWindForce24Hr3":
                    var windForceRestrictions3 = ApplyRestrictionsOnWindForce(SelectedWindForce24Hr3);
                    MinimumWindSpeedWeather24Hr3 = new Nullable<decimal>(windForceRestrictions3[0].Value);
                    MaximumWindSpeedWeather24Hr3 = new Nullable<decimal>(windForceRestrictions3[1].Value);
                    break;
                case "AvgSpeed":
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();

                    // ETA is recomputed only when both distance and speed are present. Otherwise
                    // the previous Eta stays as it was.
                    if (DistanceToGo != null && AvgSpeed != null)
                    {
                        // Hours = distance / speed, computed in double. Example: DistanceToGo 240
                        // and AvgSpeed 12 give 20 hours, so a navigation date of 12:00 yields an
                        // Eta of 08:00 the next day.
                        var timeTaken = TimeSpan.FromHours((double)DistanceToGo.Value / (double)AvgSpeed.Value);
                        // The base time is the navigation part's Date, so that part must exist
                        // before AvgSpeed changes.
                        Eta = NoonReportNavigation.Date + timeTaken;
                    }
                    break;
            }
        }

        /// <summary>
        /// Entry point when the screen opens. It marks the view busy, which also blocks CanClose,
        /// until loading finishes, then hands over to the base Refresh.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            // Multiplier that turns the ROB ratios into percentages.
            int factor = 100;
            AddIsBusy();
            // The parameter must be a dictionary with "currentReport", "previousReport" and
            // "reportType" keys. A missing key makes the indexer throw KeyNotFoundException.
            var param = parameter as Dictionary<string, object>;
            var currentReport = param["currentReport"] as NoonReport;
            var previousReport = param["previousReport"] as NoonReport;
            // The report type code ("NN", "ESP" or another) decides the defaults below and is
            // written as PlaId on several parts at Save.
            ReportType = param["reportType"].ToString();

            PreviousNoonReport = previousReport as NoonReport;


            if (currentReport != null)
            {
                Task noonReportTask = GetNoonReportData(currentReport.PositionListId);
                Task weatherTask = GetWeatherData(currentReport.PositionListId);
                CurrentReport = currentReport;
            }

            // Lookups are awaited one after another and before any part is built, so drop-down
            // lists are filled before the loaded values bind to them.
            await GetDirectionLookup();
            await GetWindForceLookup();
            await GetWavesLookup();
            await GetSwellHeightLookup();
            await GetSwellLengthLookup();
            await GetPitchAndRollLookup();
            // Rules are registered after the lookups. They are evaluated later against Report,
            // NoonReportNavigation and PreviousNoonReport.
            CreateValidationRules();

            // Editing an existing report: every part is loaded from the service for that sea
            // passage activity, in this fixed order.
            if (currentReport != null && currentReport.SeaPassageActivityId != null)
            {
                await Navigation(parameter, currentReport);
                await Weather(parameter, currentReport);
                await VesselDraft(parameter, currentReport);
                await ConsumptionCapacityROB(parameter, currentReport);
                await FreshWaterLubeOil(parameter, currentReport);
                await SlipAndPowerOutput(parameter, currentReport);
                // Weather24H runs after Weather. Both set selected wind force codes, which the
                // handler turns into speed bounds.
                await Weather24H(parameter, currentReport);
                await RunningHours(parameter, currentReport);
                await ROB(parameter, currentReport);
            }
            else
            {
                // New report: every part starts as an empty entity. Only the date, distance,
                // counter rollover and the previous report's running hours and ROB are seeded.
                NoonReportNavigation = new NoonReportNavigationViewModel(new NoonReportNavigation(), NavigationContext);
                // For "NN" the new date is derived from the previous report's sea passage activity
                // date, which must have a value.
                if (ReportType == "NN")
                {
                    // When the previous activity is "FAP", the new report is snapped to 12:00: the
                    // same day if the previous time is before 11:59:59, otherwise the next day.
                    if (PreviousNoonReport.PositionListActivityId == "FAP")
                    {
                        // Example: a previous date of 08:30 on some day gives 12:00 that day;
                        // 14:00 gives 12:00 the following day.
                        if (PreviousNoonReport.SeaPassageActivityDate.Value < new DateTime(PreviousNoonReport.SeaPassageActivityDate.Value.Year, PreviousNoonReport.SeaPassageActivityDate.Value.Month, PreviousNoonReport.SeaPassageActivityDate.Value.Day, 11, 59, 59))
                        {
                            noonReportNavigation.Date = new DateTime(PreviousNoonReport.SeaPassageActivityDate.Value.Year, PreviousNoonReport.SeaPassageActivityDate.Value.Month, PreviousNoonReport.SeaPassageActivityDate.Value.Day, 12, 0, 0);
                        }
                        else
                        {
                            // Moves to the following day first, then the next line keeps that
                            // day's date and sets the time to 12:00:00.
                            noonReportNavigation.Date = PreviousNoonReport.SeaPassageActivityDate.Value.AddDays(1);
                            noonReportNavigation.Date = new DateTime(((DateTime)noonReportNavigation.Date).Year, noonReportNavigation.Date.Value.Month, noonReportNavigation.Date.Value.Day, 12, 0, 0);

                        }
                    }
                    else
                        noonReportNavigation.Date = PreviousNoonReport.SeaPassageActivityDate.Value.AddDays(1);
                    // For any previous activity other than "FAP", the date is exactly one day
                    // after the previous one, time included, e.g. 09:15 becomes 09:15 the next
                    // day.
                    IsNotNoonReport = false;
                }
                // "ESP" sets the flag and zeroes the distance. Chained assignment sets DistGo on
                // the navigation part to 0 first, then DistanceToGo to that same 0.
                if (ReportType == "ESP")
                {
                    IsNotNoonReport = true;
                    DistanceToGo = NoonReportNavigation.DistGo = 0;
                }

                // These blank parts exist so that Save can always set SpaId on them and send them,
                // even if the user left them untouched.
                NoonReportWeather = new NoonReportWeatherViewModel(new NoonReportWeather(), NavigationContext);
                NoonReportVesselDraft = new NoonReportVesselDraftViewModel(new NoonReportVesselDraft(), NavigationContext);
                NoonReportSlipAndPowerOutput = new NoonReportSlipAndPowerOutputViewModel(new NoonReportSlipAndPowerOutput(), NavigationContext);
                NoonReportSlipAndPowerOutput.CounterRollover = 0; // Counter Shaft rollover defaults to 0
                NoonReportConsumptionCapacityRob = new NoonReportConsumptionCapacityRobViewModel(new NoonReportConsumptionCapacityRob(), NavigationContext);
                NoonReportFreshWaterLubeOil = new NoonReportFreshWaterLubeOilViewModel(new NoonReportFreshWaterLubeOil(), NavigationContext);
                NoonReport24HWeather1 = new NoonReport24HweatherViewModel(new NoonReport24Hweather(), NavigationContext);
                NoonReport24HWeather2 = new NoonReport24HweatherViewModel(new NoonReport24Hweather(), NavigationContext);
                NoonReport24HWeather3 = new NoonReport24HweatherViewModel(new NoonReport24Hweather(), NavigationContext);

                // Running hours and ROB are only seeded when the previous report has a sea passage
                // activity. Otherwise both grids stay as they were before this Refresh.
                if (PreviousNoonReport.SeaPassageActivityId != null)
                {
                    //get runningHours for prevbious noon report, as new and previous running hours are the same - both
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    // Running hours come from the previous report's activity id and are shown as
                    // the starting values for the new report.
                    var runningHours = await VMService.DataService.VesselServiceCoreAPI.GetVoyageRunningHours(PreviousNoonReport.SeaPassageActivityId, token);
                    // The result is copied into a new observable collection, which replaces any
                    // existing grid collection.
                    RunningHoursList = new SpecialisedObservableCollection<VoyageRunningHour>(runningHours.ToList());

                    //get ROB for prevbious noon report, as new and previous rob are the same - both
                    var rob = await VMService.DataService.VesselServiceCoreAPI.GetVoyageRobFigures(PreviousNoonReport.SeaPassageActivityId, token);
                    ROBList = new SpecialisedObservableCollection<VoyageRob>();
                    // Rows are added in service order. The "Total Capacity" row must come before
                    // "Remaining Tank Capacity", because First only searches rows already added
                    // and throws when none match.
                    foreach (VoyageRob rb in rob)
                    {
                        if (rb.Description == "Remaining Tank Capacity")
                        {
                            // Remaining fuel and gas oil are rounded to 2 places with midpoint
                            // away from zero, treating null as 0; e.g. 125.455 becomes 125.46.
                            rb.Fo = Math.Round(rb.Fo ?? 0.0M, 2, MidpointRounding.AwayFromZero);
                            rb.Go = Math.Round(rb.Go ?? 0.0M, 2, MidpointRounding.AwayFromZero);
                            // FO percent = remaining / total capacity × 100, rounded to 2 places,
                            // or null when total FO capacity is null or 0. Example: remaining
                            // 125.46 with capacity 500 gives 25.092, shown as 25.09.
                            FoPercentage = (ROBList.First(x => x.Description == "Total Capacity").Fo ?? 0.0M) == 0.0M ? (decimal?)null : Math.Round((Decimal)((Decimal)(rb.Fo / (ROBList.First(x => x.Description == "Total Capacity").Fo)) * factor), 2, MidpointRounding.AwayFromZero);
                            // GO percent uses the total capacity row's Go value in the same way,
                            // but gives 0 rather than null when the remaining GO is 0.
                            GoPercentage = rb.Go == 0.0M ? 0.0M : Math.Round((Decimal)((Decimal)(rb.Go / (ROBList.First(x => x.Description == "Total Capacity").Go)) * factor), 2, MidpointRounding.AwayFromZero);
                        }
                        ROBList.Add(rb);
                    }

                }
            }
            // Busy is released only after all loading, so CanClose stays false while the awaits
            // are pending.
            RemoveIsBusy();
            base.Refresh(parameter);

        }
        #region SelectMethod Async Methods

        /// <summary>
        /// Loads up to three stored 24-hour weather entries and places them by position into the
        /// three fixed slots.
        /// </summary>
        private async Task Weather24H(object parameter, NoonReport currentReport)
        {
            ReleaseCurrentCancelationToken();
            // Each loader replaces the current token through the base helpers before making its
            // service call.
            var token = CreateCurrentCancelationToken();
            if (parameter != null)
            {
                //get the data from database
                var result = new List<NoonReport24Hweather>();
                if (currentReport.SeaPassageActivityId != null)
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.GetNoonReport24Hweather(currentReport.SeaPassageActivityId, token);
                }

                // A missing or null entry at an index gives a blank entity, so each slot always
                // has an entity for Save. Entries beyond the third are ignored.
                NoonReport24HWeather1 = new NoonReport24HweatherViewModel(result.Count > 0 && result[0] != null ? result[0] : new NoonReport24Hweather(), NavigationContext);
                // Copying the stored code into the selected value fires the handler, which fills
                // this slot's minimum and maximum speeds.
                SelectedWindForce24Hr1 = NoonReport24HWeather1.PhwWindForce;
                NoonReport24HWeather2 = new NoonReport24HweatherViewModel(result.Count > 1 && result[1] != null ? result[1] : new NoonReport24Hweather(), NavigationContext);
                SelectedWindForce24Hr2 = NoonReport24HWeather2.PhwWindForce;
                NoonReport24HWeather3 = new NoonReport24HweatherViewModel(result.Count > 2 && result[2] != null ? result[2] : new NoonReport24Hweather(), NavigationContext);
                SelectedWindForce24Hr3 = NoonReport24HWeather3.PhwWindForce;

            }
        }

        /// <summary>
        /// Loads the slip and power output part, keyed by position, vessel and sea passage activity
        /// ids. With no activity id it wraps a blank entity.
        /// </summary>
        private async Task SlipAndPowerOutput(object parameter, NoonReport currentReport)
        {

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            if (parameter != null)
            {


                //get the data from database
                var result = new NoonReportSlipAndPowerOutput();
                if (currentReport.SeaPassageActivityId != null)
                {
                    // The request carries all three ids, taken from the current report.
                    result = await VMService.DataService.VesselServiceCoreAPI.GetNoonSlipAndPowerOutput(new GetNoonSlipAndPowerOutputRequest() { PosId = currentReport.PositionListId, VesId = currentReport.VesselId, SpaId = currentReport.SeaPassageActivityId }, token);
                }

                NoonReportSlipAndPowerOutput = new NoonReportSlipAndPowerOutputViewModel(result, NavigationContext);

            }

        }

        /// <summary>
        /// Replaces the running-hours grid with the rows stored for the current report's activity.
        /// With no activity id the grid becomes an empty collection.
        /// </summary>
        private async Task RunningHours(object parameter, NoonReport currentReport)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            if (parameter != null)
            {



                //get the data from database
                var runningHoursResult = new List<VoyageRunningHour>();
                if (currentReport.SeaPassageActivityId != null)
                {
                    runningHoursResult = await VMService.DataService.VesselServiceCoreAPI.GetVoyageRunningHours(currentReport.SeaPassageActivityId, token);
                }

                RunningHoursList = new SpecialisedObservableCollection<VoyageRunningHour>(runningHoursResult.ToList());

            }
        }

        /// <summary>
        /// Rebuilds the ROB grid from the current report's stored figures. Unlike the new-report
        /// path, no rounding or percentage calculation is done here.
        /// </summary>
        private async Task ROB(object parameter, NoonReport currentReport)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            if (parameter != null)
            {

                //get the data from database
                var robResult = new List<VoyageRob>();
                if (currentReport.SeaPassageActivityId != null)
                {
                    robResult = await VMService.DataService.VesselServiceCoreAPI.GetVoyageRobFigures(currentReport.SeaPassageActivityId, token);
                }

                ROBList = new SpecialisedObservableCollection<VoyageRob>();

                foreach (VoyageRob rb in robResult)
                {
                    ROBList.Add(rb);
                }

            }
        }

        /// <summary>
        /// Loads the fresh water and lube oil part with the same id triple and blank fallback as
        /// the other part loaders.
        /// </summary>
        private async Task FreshWaterLubeOil(object parameter, NoonReport currentReport)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            if (parameter != null)
            {


                //get the data from database
                var result = new NoonReportFreshWaterLubeOil();
                if (currentReport.SeaPassageActivityId != null)
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.GetNoonReportFreshWaterLubeOil(new GetNoonReportFreshWaterLubeOilRequest() { PosId = currentReport.PositionListId, VesId = currentReport.VesselId, SpaId = currentReport.SeaPassageActivityId }, token);
                }

                NoonReportFreshWaterLubeOil = new NoonReportFreshWaterLubeOilViewModel(result, NavigationContext);

            }
        }

        /// <summary>
        /// Loads the consumption and capacity part and derives the sludge percentage from it.
        /// </summary>
        private async Task ConsumptionCapacityROB(object parameter, NoonReport currentReport)
        {
            int factor = 100;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            if (parameter != null)
            {


                //get the data from database
                var result = new NoonReportConsumptionCapacityRob();
                if (currentReport.SeaPassageActivityId != null)
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.GetNoonReportConsumptionCapacityRob(new GetNoonReportConsumptionCapacityRobRequest() { PosId = currentReport.PositionListId, VesId = currentReport.VesselId, SpaId = currentReport.SeaPassageActivityId }, token);
                }

                NoonReportConsumptionCapacityRob = new NoonReportConsumptionCapacityRobViewModel(result, NavigationContext);
                // Assigning 0 first means the next assignment counts as a change, and therefore
                // notifies, whenever the computed value is not 0, even if it equals the value held
                // before.
                SludgePercentage = 0.0m;
                // Sludge percent = ROB / capacity × 100, unrounded, or null when capacity is 0.
                // Example: ROB 12 and capacity 48 give 25.
                SludgePercentage = result.SpaCapacitySludge == 0 ? (decimal?)null : result.SpaRobsludge / result.SpaCapacitySludge * factor;
            }
        }

        /// <summary>
        /// Loads the main weather part. The stored wind force code is copied out so the handler can
        /// derive the speed bounds.
        /// </summary>
        private async Task Weather(object parameter, NoonReport currentReport)
        {

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            if (parameter != null)
            {


                //get the data from database
                var result = new NoonReportWeather();
                if (currentReport.SeaPassageActivityId != null)
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.GetNoonReportWeather(new GetNoonReportWeatherRequest() { PosId = currentReport.PositionListId, VesId = currentReport.VesselId, SpaId = currentReport.SeaPassageActivityId }, token);
                }

                // Set before the part view model is created; the handler depends only on the code,
                // not on the part.
                SelectedWindForce = result.WindForce;
                NoonReportWeather = new NoonReportWeatherViewModel(result, NavigationContext);

            }

        }

        /// <summary>
        /// Loads the vessel draft part, using the same request shape and blank fallback as the
        /// other loaders.
        /// </summary>
        private async Task VesselDraft(object parameter, NoonReport currentReport)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            if (parameter != null)
            {


                //get the data from database
                var result = new NoonReportVesselDraft();
                if (currentReport.SeaPassageActivityId != null)
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.GetNoonReportVesselDraft(new GetNoonReportVesselDraftRequest() { PosId = currentReport.PositionListId, VesId = currentReport.VesselId, SpaId = currentReport.SeaPassageActivityId }, token);
                }

                NoonReportVesselDraft = new NoonReportVesselDraftViewModel(result, NavigationContext);

            }
        }

        /// <summary>
        /// Loads the navigation part and lifts speed, ETA and distance to go into this view model's
        /// own properties.
        /// </summary>
        private async Task Navigation(object parameter, NoonReport currentReport)
        {
            if (parameter != null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                var result = new NoonReportNavigation();
                if (currentReport.SeaPassageActivityId != null)
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.GetNoonReportNavigation(new GetNoonReportNavigationRequest() { PosId = currentReport.PositionListId, VesId = currentReport.VesselId, SpaId = currentReport.SeaPassageActivityId }, token);
                }

                // Speed and ETA are loaded before the distance, so the speed handler does not
                // recompute the stored ETA; Save writes all three back.
                AvgSpeed = result.Speed;
                Eta = result.EtaDate;
                // Passes DistGo through unchanged, null included.
                DistanceToGo = result.DistGo != null ? result.DistGo : null;
                // The part is replaced last, so when AvgSpeed changed above, the handler read Date
                // from the part that was present before this call.
                NoonReportNavigation = new NoonReportNavigationViewModel(result, NavigationContext);

            }
        }
        #endregion

        protected override void Initialise()
        {
            base.Initialise();
        }

        /// <summary>
        /// No precondition gates saving; Save runs its own navigation validation.
        /// </summary>
        private bool CanSave()
        {
            return true;
        }

        /// <summary>
        /// Saves the report in a fixed order. Navigation must succeed first because its response
        /// supplies the SpaId given to every other part.
        /// </summary>
        private async void Save()
        {



            // Only the navigation part is validated here. If it fails, nothing is saved and the
            // screen stays open.
            bool validEntity = NoonReportNavigation.Validate();


            if (validEntity)
            {
                // A fresh token is taken before each service call, replacing the previous one.
                CancellationToken token = GetCancellationToken();
                try
                {
                    // The report type is written both to the entity and to the part view model's
                    // own property.
                    NoonReportNavigation.Entity.PlaId = ReportType;
                    NoonReportNavigation.PlaId = ReportType;
                    // Vessel and position ids come from PreviousNoonReport, so this path needs a
                    // previous report even when editing.
                    NoonReportNavigation.Entity.VesId = PreviousNoonReport.VesselId;
                    NoonReportNavigation.Entity.PosId = PreviousNoonReport.PositionListId;
                    NoonReportNavigation.Entity.IsDeleted = false;
                    // Builds a readable position text. Example: Lat1 12, Lat2 30, Lat3 "N", Long1
                    // 45, Long2 15, Long3 "E" gives "12°, 30', N 45°, 15', E".
                    NoonReportNavigation.Entity.SpaDesc = NoonReportNavigation.Entity.Lat1.ToString() + "°, " + NoonReportNavigation.Entity.Lat2.ToString() + "'" + ", " + NoonReportNavigation.Entity.Lat3 + " " + NoonReportNavigation.Entity.Long1.ToString() + "°, " + NoonReportNavigation.Entity.Long2.ToString() + "', " + NoonReportNavigation.Entity.Long3;

                    // The speed, ETA and distance to go are copied onto the navigation part before
                    // that part is saved.
                    NoonReportNavigation.Speed = AvgSpeed;
                    NoonReportNavigation.EtaDate = Eta;
                    NoonReportNavigation.DistGo = DistanceToGo;
                    // The returned entity supplies the SpaId used for every part saved after it.
                    UpdateResponse<NoonReportNavigation> result = await VMService.DataService.VesselServiceCoreAPI.SaveNoonReportNavigation(NoonReportNavigation.Entity, token);

                    // A null response or an unsuccessful one stops the remaining saves. The code
                    // still reaches the broadcast and Close below.
                    if (result == null || !result.OperationSuccess)
                    {
                        // Operation failed
                        VMService.DialogService.Alert("Saving Noon Report operation failed.");
                    }
                    else
                    {
                        token = GetCancellationToken();

                        // Each part gets the SpaId from the navigation save before it is sent,
                        // linking it to that sea passage activity.
                        NoonReportWeather.Entity.SpaId = result.Result.SpaId;
                        NoonReportWeather.PlaId = ReportType;
                        // The selected code overrides whatever the weather part holds.
                        NoonReportWeather.WindForce = SelectedWindForce;
                        UpdateResponse<NoonReportWeather> weather = await VMService.DataService.VesselServiceCoreAPI.SaveNoonReportWeather(NoonReportWeather.Entity, true, token);

                        token = GetCancellationToken();

                        // The three 24-hour slots are saved together in slot order, each with its
                        // own selected wind force code.
                        List<NoonReport24Hweather> weather24HList = new List<NoonReport24Hweather>();
                        NoonReport24HWeather1.Entity.SpaId = result.Result.SpaId;
                        NoonReport24HWeather1.Entity.PhwWindForce = SelectedWindForce24Hr1;
                        weather24HList.Add(NoonReport24HWeather1.Entity);
                        NoonReport24HWeather2.Entity.SpaId = result.Result.SpaId;
                        NoonReport24HWeather2.Entity.PhwWindForce = SelectedWindForce24Hr2;
                        weather24HList.Add(NoonReport24HWeather2.Entity);
                        NoonReport24HWeather3.Entity.SpaId = result.Result.SpaId;
                        NoonReport24HWeather3.Entity.PhwWindForce = SelectedWindForce24Hr3;
                        weather24HList.Add(NoonReport24HWeather3.Entity);
                        UpdateResponse<List<NoonReport24Hweather>> weather24H = await VMService.DataService.VesselServiceCoreAPI.SaveNoonReport24HrWeather(weather24HList, true, token);

                        token = GetCancellationToken();

                        NoonReportVesselDraft.Entity.SpaId = result.Result.SpaId;
                        NoonReportVesselDraft.PlaId = ReportType;
                        UpdateResponse<NoonReportVesselDraft> vesselDraft = await VMService.DataService.VesselServiceCoreAPI.SaveNoonReportVesselDraft(NoonReportVesselDraft.Entity, true, token);

                        token = GetCancellationToken();

                        NoonReportSlipAndPowerOutput.Entity.SpaId = result.Result.SpaId;
                        // This part also takes vessel and position ids from the previous report,
                        // as navigation does.
                        NoonReportSlipAndPowerOutput.Entity.VesId = PreviousNoonReport.VesselId;
                        NoonReportSlipAndPowerOutput.Entity.PosId = PreviousNoonReport.PositionListId;

                        UpdateResponse<NoonReportSlipAndPowerOutput> slipAndPowerOutput = await VMService.DataService.VesselServiceCoreAPI.SaveNoonSlipAndPowerOutput(NoonReportSlipAndPowerOutput.Entity, true, token);

                        token = GetCancellationToken();

                        NoonReportConsumptionCapacityRob.Entity.SpaId = result.Result.SpaId;
                        UpdateResponse<NoonReportConsumptionCapacityRob> consumptionCapacityRob = await VMService.DataService.VesselServiceCoreAPI.SaveNoonReportConsumptionCapacityRob(NoonReportConsumptionCapacityRob.Entity, true, token);

                        token = GetCancellationToken();

                        NoonReportFreshWaterLubeOil.Entity.SpaId = result.Result.SpaId;
                        NoonReportFreshWaterLubeOil.PlaId = ReportType;
                        UpdateResponse<NoonReportFreshWaterLubeOil> freshWaterLubeOil = await VMService.DataService.VesselServiceCoreAPI.SaveNoonReportFreshWaterLubeOil(NoonReportFreshWaterLubeOil.Entity, true, token);

                        token = GetCancellationToken();

                        // The running-hours and ROB grids are sent as loaded or edited, with no
                        // SpaId assigned here. A missing grid is sent as an empty list.
                        var gridRunningHours = RunningHoursList != null ? RunningHoursList.ToList() : new List<VoyageRunningHour>();
                        UpdateResponse<List<VoyageRunningHour>> runningHours = await VMService.DataService.VesselServiceCoreAPI.SaveVoyageRunningHours(gridRunningHours, true, token);

                        token = GetCancellationToken();
                        var gridROB = ROBList != null ? ROBList.ToList() : new List<VoyageRob>();
                        UpdateResponse<List<VoyageRob>> rob = await VMService.DataService.VesselServiceCoreAPI.SaveVoyageRobFigures(gridROB, true, token);


                        // The later saves run regardless of each other's results. Any null or
                        // unsuccessful response among the eight gives a single failure alert.
                        if (weather == null || !weather.OperationSuccess || weather24H == null || !weather24H.OperationSuccess || vesselDraft == null || !vesselDraft.OperationSuccess || slipAndPowerOutput == null || !slipAndPowerOutput.OperationSuccess || consumptionCapacityRob == null || !consumptionCapacityRob.OperationSuccess || freshWaterLubeOil == null || !freshWaterLubeOil.OperationSuccess || runningHours == null || !runningHours.OperationSuccess || rob == null || !rob.OperationSuccess)
                        {
                            // Operation failed
                            VMService.DialogService.Alert("Saving Noon Report operation failed.");
                        }
                        else
                        {
                            // Operation succeeded

                            VMService.DialogService.AlertOnUI(MessageType.Message, "Record saved successfully");
                        }
                    }
                    // Reached after either outcome of the navigation save, so listeners are
                    // notified and the screen closes even after a failure alert.
                    RefreshAggregator.BroadCastNoonReport("NR Save Completed");
                    Close();
                }
                catch (OperationCanceledException)
                {
                    // We can ignore this exception, because it will throw if
                    // the task was aborted due to more data being loaded. This
                    // exception is safe to ignore.
                }
            }

        }

        /// <summary>
        /// The view cannot close while Refresh holds the busy flag.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        private async Task GetWeatherData(string positionListId)
        {

        }

        /// <summary>
        /// Returns false without any message when Report is null. Otherwise it runs the base rules
        /// and shows the base Error text when they fail.
        /// </summary>
        public override bool Validate()
        {
            if (Report != null)
            {
                if (!base.Validate())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Registers two rules keyed by property name, evaluated by the base validation against
        /// current state.
        /// </summary>
        protected void CreateValidationRules()
        {


            ValidationRules.Add("Comments", () =>
            {
                // Comment is required when any "other" fuel quantity on Report is above zero, e.g.
                // OtherGasOil 1.5 with an empty comment fails.
                if (string.IsNullOrEmpty(Report.Comment) && (Report.OtherDieselOil > 0.0f || Report.OtherFuelOil > 0.0f || Report.OtherGasOil > 0.0f || Report.OtherLowSulphurFuelOil > 0.0f))
                {
                    return "Comments cannot be blank if other has been set.";
                }
                return null;
            });

            // The key is the property name Date resolved from the expression, so the rule attaches
            // to the navigation date field.
            ValidationRules.Add(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => NoonReportNavigation.Date), () =>
            {
                // Fails when the new date is more than 24 hours after the previous report's date.
                // Exactly 24 hours passes; 24 h 30 min fails. A null date on either side gives a
                // null difference and no error.
                if ((NoonReportNavigation.Date - PreviousNoonReport.SeaPassageActivityDate) > new TimeSpan(24, 0, 0))
                {
                    return "End of sea passage date cannot be greater than the previous Noon Report Date";
                }


                return null;
            });
        }

        /// <summary>
        /// Opens the add/edit break-in-passage screen under the parent navigation context for the
        /// current report's ids.
        /// </summary>
        private void AddBreakInPassage()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();


            Dictionary<string, object> Param = new Dictionary<string, object>();
            // "IsBreakInPassage" is passed as the string "true", while "IsNew" is passed as a
            // boolean, so the receiving screen must read each with its own type.
            Param.Add("IsBreakInPassage", "true");
            Param.Add("PosId", CurrentReport.PositionListId);
            Param.Add("VesId", CurrentReport.VesselId);
            Param.Add("SpaId", CurrentReport.SeaPassageActivityId);
            Param.Add("IsNew", true);
            // Needs CurrentReport, which Refresh sets only when a current report was passed in.
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditBreakInPassageDetails(NavigationContext.ParentNavigationContext, Param);

        }

        /// <summary>
        /// Opens the list of break-in-passage entries for the same position, vessel and sea passage
        /// activity ids.
        /// </summary>
        private void ViewBreakInPassage()
        {
            VMService.ModuleNavigationService.VoyageReporting.NavigateToBreakInPassageDetails(NavigationContext.ParentNavigationContext, new Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter { PosId = CurrentReport.PositionListId, VesselId = CurrentReport.VesselId, SpaId = CurrentReport.SeaPassageActivityId });
        }

        /// <summary>
        /// Fetches the last sea passage activity for a position list and copies its aft and forward
        /// drafts into the float draft properties.
        /// </summary>
        private async Task GetPreviousReport(string positionListId, CancellationToken token)
        {
            PreviousReport = await VMService.DataService.SSMarineVoyageReportingAPI.GetLastSeaPassageActivity(positionListId, token);
            // store the current report's Draft Aft
            CurrentReportDraftAft = (float)PreviousReport.SpaDrftAftD;
            CurrentReportDraftFore = (float)PreviousReport.SpaDrftFwdD;
        }

        private async Task GetNoonReportData(string positionListId)
        {

        }

        /// <summary>
        /// A single fetch fills four direction lists, so they hold the same items. Each list is
        /// recreated empty first, so a null or empty result leaves empty lists rather than null.
        /// </summary>
        private async Task GetDirectionLookup()
        {
            CancellationToken token = GetCancellationToken();
            WindDirectionList = new SpecialisedObservableCollection<Contracts.DtoClasses.VesselDirection>();
            SwellDirectionList = new SpecialisedObservableCollection<VesselDirection>();
            CurrentList = new SpecialisedObservableCollection<VesselDirection>();
            TrueWindDirectionList = new SpecialisedObservableCollection<VesselDirection>();
            List<VesselDirection> directionList = await VMService.DataService.VesselServiceCoreAPI.GetDirectionLookup(token);

            // Nothing is added when the service returns null or no rows.
            if (directionList != null && directionList.Any())
            {
                WindDirectionList.AddRange(directionList);
                SwellDirectionList.AddRange(directionList);
                CurrentList.AddRange(directionList);
                TrueWindDirectionList.AddRange(directionList);
            }
        }

        /// <summary>
        /// Recreates the wind force choices. The selected codes are plain strings matched against
        /// these items by the view.
        /// </summary>
        private async Task GetWindForceLookup()
        {
            CancellationToken token = GetCancellationToken();
            WindForceList = new SpecialisedObservableCollection<WindForce>();

            List<WindForce> windForce = await VMService.DataService.VesselServiceCoreAPI.GetWindForceLookup(token);

            if (windForce != null && windForce.Any())
            {
                WindForceList.AddRange(windForce);
            }
        }

        /// <summary>
        /// Recreates the swell height choices, leaving the list empty on a null or empty result.
        /// </summary>
        private async Task GetSwellHeightLookup()
        {
            CancellationToken token = GetCancellationToken();
            SwellHeightList = new SpecialisedObservableCollection<SwellHeight>();
            List<SwellHeight> swellHeightList = await VMService.DataService.VesselServiceCoreAPI.GetSwellHeightLookup(token);

            if (swellHeightList != null && swellHeightList.Any())
            {
                SwellHeightList.AddRange(swellHeightList);
            }
        }

        /// <summary>
        /// Recreates the swell length choices in the same way.
        /// </summary>
        private async Task GetSwellLengthLookup()
        {
            CancellationToken token = GetCancellationToken();
            SwellLengthList = new SpecialisedObservableCollection<SwellLength>();
            List<SwellLength> swellLengthList = await VMService.DataService.VesselServiceCoreAPI.GetSwellLengthLookup(token);

            if (swellLengthList != null && swellLengthList.Any())
            {
                SwellLengthList.AddRange(swellLengthList);
            }
        }

        /// <summary>
        /// Recreates the pitch and roll choices in the same way.
        /// </summary>
        private async Task GetPitchAndRollLookup()
        {
            CancellationToken token = GetCancellationToken();
            PitchAndRollList = new SpecialisedObservableCollection<PitchAndRoll>();
            List<PitchAndRoll> pitchAndRoll = await VMService.DataService.VesselServiceCoreAPI.GetPitchAndRollLookup(token);

            if (pitchAndRoll != null && pitchAndRoll.Any())
            {
                PitchAndRollList.AddRange(pitchAndRoll);
            }
        }
        /// <summary>
        /// Recreates the wave choices from the wave position lookup in the same way.
        /// </summary>
        private async Task GetWavesLookup()
        {
            CancellationToken token = GetCancellationToken();
            WaveList = new SpecialisedObservableCollection<Lookup>();
            List<Lookup> waves = await VMService.DataService.VesselServiceCoreAPI.GetWavePositionLookup(token);

            if (waves != null && waves.Any())
            {
                WaveList.AddRange(waves);
            }
        }

        /// <summary>
        /// Maps a two-digit code "00" to "12" onto a speed band. Each band's minimum equals the
        /// previous band's maximum, so the bands are contiguous.
        /// </summary>
        private List<decimal?> ApplyRestrictionsOnWindForce(string condition)
        {
            decimal? minimumSpeed = null;
            decimal? maximumSpeed = null;
            // Matching is exact string comparison, so "4" or " 04" matches no case, and both
            // bounds stay null.
            switch (condition)
            {
                case "00": minimumSpeed = 0.00m;
                    maximumSpeed = 0.3m;
                    break;
                case "01": minimumSpeed = 0.3m;
                    maximumSpeed = 1.6m;
                    break;
                case "02": minimumSpeed = 1.6m;
                    maximumSpeed = 3.4m;
                    break;
                case "03": minimumSpeed = 3.4m;
                    maximumSpeed = 5.5m;
                    break;
                case "04": minimumSpeed = 5.5m;
                    maximumSpeed = 8.0m;
                    break;
                case "05": minimumSpeed = 8.0m;
                    maximumSpeed = 10.8m;
                    break;
                case "06": minimumSpeed = 10.8m;
                    maximumSpeed = 13.9m;
                    break;
                case "07": minimumSpeed = 13.9m;
                    maximumSpeed = 17.2m;
                    break;
                case "08": minimumSpeed = 17.2m;
                    maximumSpeed = 20.8m;
                    break;
                case "09": minimumSpeed = 20.8m;
                    maximumSpeed = 24.5m;
                    break;
                case "10": minimumSpeed = 24.5m;
                    maximumSpeed = 28.5m;
                    break;
                case "11": minimumSpeed = 28.5m;
                    maximumSpeed = 32.6m;
                    break;
                case "12": minimumSpeed = 32.6m;
                    // The top band has no natural ceiling, so 1000 stands in as its upper limit.
                    maximumSpeed = 1000.00m;
                    break;
            }
            // The list always has two entries, minimum first, which is the order the
            // PropertyChanged handler reads.
            List<decimal?> restrictions = new List<decimal?>();
            restrictions.Add(minimumSpeed);
            restrictions.Add(maximumSpeed);
            return restrictions;
        }
        /// <summary>
        /// Replaces the current token with a new one via the base helpers and returns it for the
        /// next service call.
        /// </summary>
        private CancellationToken GetCancellationToken()
        {
            ReleaseCurrentCancelationToken();
            return CreateCurrentCancelationToken();
        }


    }
}
