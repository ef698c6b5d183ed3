using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// All figures are non-nullable floats, so a value missing from JSON becomes 0 and cannot be
    /// told from a real zero reading. ReportDate becomes DateTime.MinValue if absent.
    /// </summary>
    public class FullAwayOnPassageReport
    { 
        /// <summary>
        /// Hold Report date.
        /// </summary>
        public DateTime ReportDate { get; set; }
        
        /// <summary>
        /// Hold Remaining On Board Quantity of Fuel Oil (MT).
        /// </summary>
        public float RemainingOnBoardFuelOil { get; set; }

        /// <summary>
        /// Hold Remaining On Board Quantity of Low Sulphur Fuel Oil (MT).
        /// </summary>
        public float RemainingOnBoardLowSulphurFuelOil { get; set; }

        /// <summary>
        /// Hold Remaining On Board Quantity of Diesel Oil (MT).
        /// </summary>
        public float RemainingOnBoardDieselOil { get; set; }

        /// <summary>
        /// Hold Remaining On Board Quantity of Gas Oil (MT).
        /// </summary>
        public float RemainingOnBoardGasOil { get; set; }

        /// <summary>
        /// Hold Remaining Onboard Quantity of Fresh Water Domestic (MT)
        /// </summary>
        public float RemainingOnBoardFreshWaterDomestic { get; set; }

        /// <summary>
        /// Hold Remaining Onboard Quantity of Fresh Water Technical (MT)
        /// </summary>
        public float RemainingOnBoardFreshWaterTechnical { get; set; }

        /// <summary>
        /// Hold Total Revolution(100 Rev)
        /// </summary>
        public float TotalRevolution { get; set; }

        /// <summary>
        /// Hold Dreft Fore(m) on Departure
        /// </summary>
        public float DraftForeOnDepature { get; set; }

        /// <summary>
        /// Hold Draft Aft(m) on Departure
        /// </summary>
        public float DraftAftOnDeparture { get; set; }

        /// <summary>
        /// Hold Draft Mean(m) on Departure
        /// </summary>
        public float DraftMeanOnDeparture { get; set; }

        /// <summary>
        /// Hold Main Engine One.
        /// </summary>
        public float MainEngineOne { get; set; }

        /// <summary>
        /// Hold Main Engine Two.
        /// </summary>
        public float MainEngineTwo { get; set; }

        /// <summary>
        /// Hold Diesel Generator One.
        /// </summary>
        public float DieselGeneratorOne { get; set; }

        /// <summary>
        /// Hold Diesel Generator Two.
        /// </summary>
        public float DieselGeneratorTwo { get; set; }

        /// <summary>
        /// Hold Diesel Generator Three.
        /// </summary>
        public float DieselGeneratorThree { get; set; }

        /// <summary>
        /// Hold Diesel Generator Four.
        /// </summary>
        public float DieselGeneratorFour { get; set; }

        /// <summary>
        /// Hold FWG RunningHours Total.
        /// </summary>
        public float FWGRunningHoursTotal { get; set; }

        /// <summary>
        /// Hold ShaftGen RunningHours Total.
        /// </summary>
        public float ShaftGenRunningHoursTotal { get; set; }

        /// <summary>
        /// Hold TurboAlt RunningHours Total.
        /// </summary>
        public float TurboAltRunningHoursTotal { get; set; }

        /// <summary>
        /// Hold Full away on passage comment details. 
        /// </summary>
        public string Comment { get; set; }

    }
}
