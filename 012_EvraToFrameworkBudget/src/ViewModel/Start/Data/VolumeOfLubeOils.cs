/*
 * Models lube oil consumption inputs as a container with main and auxiliary engine figures and two
 * row lists: main engine rows and auxiliary engine rows. Each auxiliary row in turn carries a list
 * of AuxiliaryCollectionData. Every value is a backing field written through the base view model's
 * Set, and none of these classes computes one value from another, so figures such as
 * KiloGramPerDay are whatever the caller stores.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    /// <summary>
    /// Top of the hierarchy. Its list properties start null until a caller assigns them, so readers
    /// must handle a null list.
    /// </summary>
    public class LubeoilsConsumption : BaseViewModel
    {
        #region Data properties
        private double _mainEngineMaximumContinuousReading;
        /// <summary>
        /// The public name is spelled differently from its backing field. Bindings and the Set
        /// expression must use the property spelling shown here.
        /// </summary>
        public double MainEngineMaximumContinousReading
        {
            get { return _mainEngineMaximumContinuousReading; }
            set { Set(() => MainEngineMaximumContinousReading, ref _mainEngineMaximumContinuousReading, value); }
        }
        private string _mainEngineModel;
        public string MainEngineModel
        {
            get { return _mainEngineModel; }
            set { Set(() => MainEngineModel, ref _mainEngineModel, value); }
        }
        /// <summary>
        /// Whole days only. Nothing here limits it to a year's worth of days or to non-negative
        /// values.
        /// </summary>
        private int _mainEngineDaysAtSea;
        public int MainEngineDaysAtSea
        {
            get { return _mainEngineDaysAtSea; }
            set { Set(() => MainEngineDaysAtSea, ref _mainEngineDaysAtSea, value); }
        }
        /// <summary>
        /// These three auxiliary figures are repeated with identical names on each
        /// LubeOilsAuxiliaryEngine row. The container and each row keep separate copies, and no
        /// code here keeps them in step.
        /// </summary>
        private double _AuxiliaryEngineMaximumContinuousReading;
        public double AuxiliaryEngineMaximumContinuousReading
        {
            get { return _AuxiliaryEngineMaximumContinuousReading; }
            set { Set(() => AuxiliaryEngineMaximumContinuousReading, ref _AuxiliaryEngineMaximumContinuousReading, value); }
        }
        private string _AuxiliaryEngineModel;
        public string AuxiliaryEngineModel
        {
            get { return _AuxiliaryEngineModel; }
            set { Set(() => AuxiliaryEngineModel, ref _AuxiliaryEngineModel, value); }
        }
        private int _AuxiliaryEngineDaysAtSea;
        public int AuxiliaryEngineDaysAtSea
        {
            get { return _AuxiliaryEngineDaysAtSea; }
            set { Set(() => AuxiliaryEngineDaysAtSea, ref _AuxiliaryEngineDaysAtSea, value); }
        }
        /// <summary>
        /// Changing items inside the list does not pass through this setter; only assigning a new
        /// list instance goes through Set.
        /// </summary>
        private List<LubeoilsMainEngine> _listMainEngine;
        public List<LubeoilsMainEngine> ListMainEngine
        {
            get { return _listMainEngine; }
            set { Set(() => ListMainEngine, ref _listMainEngine, value); }
        }
        private List<LubeOilsAuxiliaryEngine> _listOfLubeOilsAuxiliaryEngine;
        public List<LubeOilsAuxiliaryEngine> ListLubeOilsAuxiliaryEngine
        {
            get { return _listOfLubeOilsAuxiliaryEngine; }
            set { Set(() => ListLubeOilsAuxiliaryEngine, ref _listOfLubeOilsAuxiliaryEngine, value); }
        }
        #endregion
    }
    /// <summary>
    /// One main engine table row; each property is independent storage.
    /// </summary>
    public class LubeoilsMainEngine : BaseViewModel
    {
        #region Table  Properties
        private string _description;
        public string Description
        {
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }

        /// <summary>
        /// Being an int, it cannot hold fractional percentages, and no 0 to 100 range is enforced.
        /// </summary>
        private int _nonContinuousRatingPercent;
        public int NonContinuousRatingPercent
        {
            get { return _nonContinuousRatingPercent; }
            set { Set(() => NonContinuousRatingPercent, ref _nonContinuousRatingPercent, value); }
        }

        private double _gramPerKiloWattHour;
        public double GramPerKiloWattHour
        {
            get { return _gramPerKiloWattHour; }
            set { Set(() => GramPerKiloWattHour, ref _gramPerKiloWattHour, value); }
        }

        /// <summary>
        /// Not derived from GramPerKiloWattHour or the percent, so a caller that changes those must
        /// set this value itself.
        /// </summary>
        private double _kiloGramPerDay;
        public double KiloGramPerDay
        {
            get { return _kiloGramPerDay; }
            set { Set(() => KiloGramPerDay, ref _kiloGramPerDay, value); }
        }
        #endregion
    }
    /// <summary>
    /// One auxiliary engine row. It holds its own copy of the engine reading, model and days at
    /// sea, alongside genset running counts and load factors for sea and port.
    /// </summary>
    public class LubeOilsAuxiliaryEngine : BaseViewModel
    {
        #region Table  Properties
        private double _AuxiliaryNonContinuousRating;
        public double AuxiliaryNonContinuousRating
        {
            get { return _AuxiliaryNonContinuousRating; }
            set { Set(() => AuxiliaryNonContinuousRating, ref _AuxiliaryNonContinuousRating, value); }
        }
        private double _AuxiliaryEngineMaximumContinuousReading;
        public double AuxiliaryEngineMaximumContinuousReading
        {
            get { return _AuxiliaryEngineMaximumContinuousReading; }
            set { Set(() => AuxiliaryEngineMaximumContinuousReading, ref _AuxiliaryEngineMaximumContinuousReading, value); }
        }
        private string _AuxiliaryEngineModel;
        public string AuxiliaryEngineModel
        {
            get { return _AuxiliaryEngineModel; }
            set { Set(() => AuxiliaryEngineModel, ref _AuxiliaryEngineModel, value); }
        }
        private int _AuxiliaryEngineDaysAtSea;
        public int AuxiliaryEngineDaysAtSea
        {
            get { return _AuxiliaryEngineDaysAtSea; }
            set { Set(() => AuxiliaryEngineDaysAtSea, ref _AuxiliaryEngineDaysAtSea, value); }
        }

        /// <summary>
        /// Doubles, so fractional genset counts and any load factor value are accepted; nothing
        /// here checks sign or range.
        /// </summary>
        private double _gensetsRunningVesselAtSea;
        public double GensetsRunningVesselAtSea
        {
            get { return _gensetsRunningVesselAtSea; }
            set { Set(() => GensetsRunningVesselAtSea, ref _gensetsRunningVesselAtSea, value); }
        }

        private double _gensetsRunningInPort;
        public double GensetsRunningInPort
        {
            get { return _gensetsRunningInPort; }
            set { Set(() => GensetsRunningInPort, ref _gensetsRunningInPort, value); }
        }

        private double _achievableLoadFactorVesselAtSea;
        public double AchievableLoadFactorVesselAtSea
        {
            get { return _achievableLoadFactorVesselAtSea; }
            set { Set(() => AchievableLoadFactorVesselAtSea, ref _achievableLoadFactorVesselAtSea, value); }
        }

        private double _achievableLoadFactorInPort;
        public double AchievableLoadFactorInPort
        {
            get { return _achievableLoadFactorInPort; }
            set { Set(() => AchievableLoadFactorInPort, ref _achievableLoadFactorInPort, value); }
        }

        /// <summary>
        /// Nested list owned by this row; like the other lists, it is null until assigned.
        /// </summary>
        private List<AuxiliaryCollectionData> _AuxiliaryCollectionData;
        public List<AuxiliaryCollectionData> AuxiliaryCollectionData
        {
            get { return _AuxiliaryCollectionData; }
            set { Set(() => AuxiliaryCollectionData, ref _AuxiliaryCollectionData, value); }
        }
       
        #endregion
    }
    /// <summary>
    /// Declares no members of its own, so each instance carries only what BaseViewModel provides.
    /// </summary>
    public class AuxiliaryCollectionData : BaseViewModel
    {

    }

}
