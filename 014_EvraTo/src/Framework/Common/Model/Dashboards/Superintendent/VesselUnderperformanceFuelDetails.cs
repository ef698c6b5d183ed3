/*
 * Holds one vessel's charter and speed figures beside ordered and average consumption for five
 * fuel kinds. Each fuel kind has a pair of nullable decimals and two read-only Display strings
 * derived from them. The strings are computed on each read, so they always follow the current
 * values.
 */
using System;

namespace EvraTo.Framework.Common.Model.Dashboards.Superintendent
{
    public class VesselUnderperformanceFuelDetails
    {
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string TechFleetName { get; set; }
        public string CmpId { get; set; }
        public string CmpName { get; set; }
        public string CoyId { get; set; }
        public string FleetCellId { get; set; }
        public string FleetCellDesc { get; set; }
        public string CharterNumber { get; set; }
        public string CharterVoyage { get; set; }
        public string PositionId { get; set; }
        public string CharterId { get; set; }
        /// <summary>
        /// Charter speed and average speed sit side by side so the two can be compared.
        /// </summary>
        public decimal? CharterSpeed { get; set; }
        public decimal? AvgSpeed { get; set; }

        public decimal? OrderFOFuelConsumption { get; set; }
        public decimal? AverageFOFuelConsumption { get; set; }
        /// <summary>
        /// Rounds to three decimals with Math.Round's default midpoint-to-even rule: 0.1235 gives
        /// "0.124" and 0.1245 gives "0.124". The result is formatted with the current culture's
        /// decimal separator. Calling .Value requires the value to be set; if it is null, this read
        /// throws InvalidOperationException.
        /// </summary>
        public string OrderFOFuelConsumptionDisplay { get { return Math.Round(OrderFOFuelConsumption.Value, 3).ToString(); } }
        public string AverageFOFuelConsumptionDisplay { get {
                return Math.Round(AverageFOFuelConsumption.Value, 3).ToString(); } }

        public decimal? OrderLSFOFuelConsumption { get; set; }
        public decimal? AverageLSFOFuelConsumption { get; set; }
        /// <summary>
        /// Same rounding and null precondition as the FO display strings, applied to the LSFO pair.
        /// </summary>
        public string OrderLSFOFuelConsumptionDisplay { get { return Math.Round(OrderLSFOFuelConsumption.Value, 3).ToString(); } }
        public string AverageLSFOFuelConsumptionDisplay
        {
            get
            {
                return Math.Round(AverageLSFOFuelConsumption.Value, 3).ToString();
            }
        }

        public decimal? OrderDOFuelConsumption { get; set; }
        public decimal? AverageDOFuelConsumption { get; set; }
        /// <summary>
        /// Same three-decimal formatting for the DO pair; it throws if the value is null.
        /// </summary>
        public string OrderDOFuelConsumptionDisplay { get { return Math.Round(OrderDOFuelConsumption.Value, 3).ToString(); } }
        public string AverageDOFuelConsumptionDisplay
        {
            get
            {
                return Math.Round(AverageDOFuelConsumption.Value, 3).ToString();
            }
        }

        public decimal? OrderGOFuelConsumption { get; set; }
        public decimal? AverageGOFuelConsumption { get; set; }
        /// <summary>
        /// Same three-decimal formatting for the GO pair; it throws if the value is null.
        /// </summary>
        public string OrderGOFuelConsumptionDisplay { get { return Math.Round(OrderGOFuelConsumption.Value, 3).ToString(); } }
        public string AverageGOFuelConsumptionDisplay
        {
            get
            {
                return Math.Round(AverageGOFuelConsumption.Value, 3).ToString();
            }
        }

        public decimal? OrderLNGFuelConsumption { get; set; }
        public decimal? AverageLNGFuelConsumption { get; set; }
        /// <summary>
        /// Same three-decimal formatting for the LNG pair; it throws if the value is null.
        /// </summary>
        public string OrderLNGFuelConsumptionDisplay { get { return Math.Round(OrderLNGFuelConsumption.Value, 3).ToString(); } }
        public string AverageLNGFuelConsumptionDisplay
        {
            get
            {
                return Math.Round(AverageLNGFuelConsumption.Value, 3).ToString();
            }
        }

    }
}
