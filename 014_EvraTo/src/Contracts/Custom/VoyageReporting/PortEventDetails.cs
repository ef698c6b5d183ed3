/*
 * Full detail of one port event: its dates and duration, drafts, weather and sea conditions,
 * generator power, ROB, consumption, ballast and fuel correction breakdowns, STS vessels,
 * headcounts, daily activities, ice and drift data, delays, port breaks and verification fields.
 * Every property is a plain auto-property, so no list is created here and each stays null until a
 * caller assigns it. The ROB breakdowns, FuelConsumption and NewTanks all reuse
 * PortEventAttributeDetail, so one attribute type serves fuel, waste, lube oil, fresh water,
 * ballast and new tanks.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortEventDetails
    {
        public string PsfId { get; set; } // PsfId
        public string PpfId { get; set; } // PlfID
        public string Comment { get; set; } // Remarks
        /// <summary>
        /// FromDate is a non-nullable DateTime, so an unset value is DateTime.MinValue rather than
        /// null, while ToDate may be null.
        /// </summary>
        public DateTime FromDate { get; set; } // FROM DATE
        public string PosId { get; set; } // PosId
        public string VesId { get; set; } // Vessel ID

        public DateTime? ToDate { get; set; } // TO DATE

        /// <summary>
        /// IsLopIssued is a nullable byte rather than a bool, so it can hold null and values other
        /// than 0 and 1.
        /// </summary>
        public byte? IsLopIssued { get; set; } // LOP Issued

        public int? ShipTime { get; set; }
        /// <summary>
        /// Duration is kept both as text and, in DurationInNumeric, as a float; this type does not
        /// keep the two in step.
        /// </summary>
        public string Duration { get; set; } // Duration
        public float? DurationInNumeric { get; set; }

        /// <summary>
        /// MeanDraft is stored beside the three other drafts and is not computed from them here.
        /// </summary>
        public decimal? ForwardDraft { get; set; }
        public decimal? MidDraft { get; set; }
        public decimal? AftDraft { get; set; }
        public decimal? MeanDraft { get; set; }
        /// <summary>
        /// Swell, wind direction and force, and waves are free strings, while temperatures and
        /// pressure are decimals, so only the latter can be compared numerically.
        /// </summary>
        public string SwellDirection { get; set; } // Swell Dir.
        public string WindDirection { get; set; } // Wind Direction
        public string SwellHeight { get; set; } // Swell Height
        /// <summary>
        /// Speed is a float while SpeedOverGround further down is a decimal.
        /// </summary>
        public float? Speed { get; set; } // Speed
        public string SwellLength { get; set; } // Swell Length
        public string WindForce { get; set; } // Wind Force
        public decimal? SeaTemp { get; set; } // Sea Temp.
        public decimal? AirTemp { get; set; } // Air Temp.
        public decimal? TrueWindSpeed { get; set; } // True Wind Speed
        public decimal? BadWeatherHours { get; set; } // Bad Weather Hours
        public decimal? BadWeatherDistance { get; set; } // Bad Weather Distance
        public decimal? TrueWindDirection { get; set; } // True Wind Direction
        public string Waves { get; set; } // Waves
        public string CurrentWaveDirection { get; set; } // Current Wave Direction
        public decimal? AtmosphericPressure { get; set; } // Atmospheric Pressure
        /// <summary>
        /// IsOffHire is a plain bool that defaults to false; the off-hire type id is carried
        /// separately in PlkIdOffHireType.
        /// </summary>
        public bool IsOffHire { get; set; } // Is Off Hire
        public decimal? ShaftGeneratorPower { get; set; } // Shaft Generator Power
        public decimal? TurbogeneratorPower { get; set; } //Turbogenerator Power
        public decimal? DieselGeneratorPower { get; set; } // Diesel Generator Power

        public List<PortEventAttributeDetail> FuelRobBreakDown { get; set; } // All Fuel ROB Details
        public List<PortEventAttributeDetail> WasteRobBreakDown { get; set; } // All Waste ROB Details
        public List<PortEventAttributeDetail> LubOilBreakDown { get; set; } // All LubeOil ROB Details
        public List<PortEventAttributeDetail> FreshWaterRobBreakDown { get; set; } // All FreshWater ROB Details
        public List<PortEventAttributeDetail> BallastDetails { get; set; } // All Ballast Details

        /// <summary>
        /// Matches the Port24HrsWeather list on PortEventROBSummary under a different name, so
        /// mapping code between the two must bridge the names.
        /// </summary>
        public List<Port24HrsWeather> Pos24HrsWeather { get; set; }
        public List<PortEngineRunningHours> EngineRunningHours { get; set; }
        public string BarMovement { get; set; }
        public decimal? SpeedOverGround { get; set; }
        public decimal? TotalDistance { get; set; }
        public decimal? WaterDensity { get; set; }
        public string SecurityLevel { get; set; }
        public bool? IsInBound { get; set; }
        public string SeaDir { get; set; }
        public string SeaHeig { get; set; }
        public string SeaState { get; set; }
        public bool? PsfIsInCompleteEvent { get; set; }
        public bool IsCargoAddedFromService { get; set; }
        public string PlkIdOffHireType { get; set; }
        public string PSFReferenceId { get; set; }
        public string PSFReferenceInfo { get; set; } // Short Info

        public EventXMLDetails EventDetails { get; set; }

        // New fields

        public string ReasonForRobMismatch { get; set; }
        public List<PortEventAttributeDetail> FuelConsumption { get; set; }

        public List<PortEventAttributeDetail> NewTanks { get; set; }
        public List<PosEventFuelCorrectionDetail> FuelCorrectionDetails { get; set; }

        public List<PosPortSTSVesselDetail> STSVesselDetails { get; set; }
        /// <summary>
        /// Crew and passenger totals are nullable ints, unlike the decimal PAX and Crew on
        /// PortCallLocationDetail.
        /// </summary>
        public int? TotalCrewCount { get; set; }
        public int? TotalPassengerCount { get; set; }

        public List<PortDailyPositionActivityDetails> DailyPositionActivities { get; set; }

        public string PbnId { get; set; }

        /// <summary>
        /// IsEventInIceCondition is a plain bool; the ice and drift values after it are nullable
        /// decimals that may be set or left null independently of it.
        /// </summary>
        public bool IsEventInIceCondition { get; set; }
        public string EntryEventId { get; set; }
        public decimal? IceDistance { get; set; }
        public decimal? DistanceDrifted { get; set; }
        
        public decimal? TimeAnchored { get; set; }
        public decimal? TimeDrifted { get; set; }
        public string DataCorrectionReason { get; set; }
        /// <summary>
        /// IsDataCorrected is nullable, so null, false and true are three distinct states beside
        /// the free-text DataCorrectionReason.
        /// </summary>
        public bool? IsDataCorrected { get; set; }
        public bool? IsDrifted { get; set; }
        public string ValidationComment { get; set; }
        public DateTime? LastRobEventDate { get; set; }
        public string PlkIdEventVerificationStatus { get; set; }
        public int? NoOfSupernumeraries { get; set; }
        
        /// <summary>
        /// Reefer and non-reefer counts are separate nullable ints with no stored total.
        /// </summary>
        public int? ReeferCount { get; set; }

        public int? NonReeferCount { get; set; }

        public decimal? DelayDuration { get; set; }
        public string PlkIdDelayReason { get; set; }
        public string DelayComment { get; set; }
        /// <summary>
        /// IsUpdateBerthedDate is a plain bool that defaults to false when not sent.
        /// </summary>
        public bool IsUpdateBerthedDate { get; set; }
        public string BerthNonMandatoryReason { get; set; }

        public List<POSPortBreak> PortBreaks { get; set; }

        public decimal? PsfApprovedHrs { get; set; }

        public string PtrId { get; set; }
        public string PgrId { get; set; }
        
        public string EquipmentName { get; set; }
        public string TemplateId { get; set; }
        public DateTime? EOSPDate { get; set; }
        public DateTime? EstimateDate { get; set; }
    }
}
