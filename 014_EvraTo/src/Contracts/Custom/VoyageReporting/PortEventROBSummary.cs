/*
 * Summary of the ROB state and conditions of a port event: fuel, waste, lube oil and fresh water
 * breakdowns, engine running hours, drafts, weather, generator power and a 24-hour weather list.
 * Its scalar properties mirror those of the same name and type on PortEventDetails, but the lists
 * are named differently there (WasteRob against WasteRobBreakDown, RunningHours against
 * EngineRunningHours, Port24HrsWeather against Pos24HrsWeather).
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortEventROBSummary
    {
        public List<PortEventAttributeDetail> FuelRobBreakDown { get; set; }
        public List<PortEventAttributeDetail> WasteRob { get; set; }
        public List<PortEventAttributeDetail> LubOilRob { get; set; }
        public List<PortEventAttributeDetail> FreshWaterRob { get; set; }
        public List<PortEngineRunningHours> RunningHours { get; set; }
        public decimal? ForwardDraft { get; set; }
        public decimal? MidDraft { get; set; }
        public decimal? AftDraft { get; set; }
        public decimal? MeanDraft { get; set; }
        public string SwellDirection { get; set; }
        public string WindDirection { get; set; }
        public string SwellHeight { get; set; }
        public float? Speed { get; set; }
        public string SwellLength { get; set; }
        public string WindForce { get; set; }
        public decimal? SeaTemp { get; set; }
        public decimal? AirTemp { get; set; }
        public decimal? TrueWindSpeed { get; set; }
        public decimal? BadWeatherHours { get; set; }
        public decimal? BadWeatherDistance { get; set; }
        public decimal? TrueWindDirection { get; set; }
        public string Waves { get; set; }
        public string CurrentWaveDirection { get; set; }
        public decimal? AtmosphericPressure { get; set; }
        public decimal? ShaftGeneratorPower { get; set; }
        public decimal? TurbogeneratorPower { get; set; }
        public decimal? DieselGeneratorPower { get; set; }
        public string BarMovement { get; set; }
        public decimal? SpeedOverGround { get; set; }

        /// <summary>
        /// Every list on this type is null until assigned.
        /// </summary>
        public List<Port24HrsWeather> Port24HrsWeather { get; set; }
    }
}
