/*
 * Wraps a NoonReport entity and derives display values from it: total main-engine consumption,
 * remaining fuel on board, and a position string. Entity must be set before any derived property
 * is read.
 */
using System;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model
{
    public class NoonReportModel
    {
        public NoonReport Entity { get; set; }
        /// <summary>
        /// A null reading counts as zero, and the sum is rounded to one decimal using Math.Round's
        /// default to-even midpoint rule. For example, 12.34 plus a null gas oil value gives 12.3.
        /// </summary>
        public double Consumption { get { return Math.Round((Entity.MainEngineConsumptionFuelOil.HasValue ? Entity.MainEngineConsumptionFuelOil.Value : 0) + (Entity.MainEngineConsumptionGasOil.HasValue ? Entity.MainEngineConsumptionGasOil.Value : 0), 1); } }
        public double RemainingFuel { get { return Math.Round((Entity.RemainingOnBoardFuelOil.HasValue ? Entity.RemainingOnBoardFuelOil.Value : 0) + (Entity.RemainingOnBoardGasOil.HasValue ? Entity.RemainingOnBoardGasOil.Value : 0), 1); } }

        public string LatLong
        {
            get 
            {
                // Each half is degrees, then "° ", minutes, "'", and the hemisphere value, with no
                // space before the hemisphere. The two halves are joined by a single space.
                string latitude = Entity.LatitudeDegrees.ToString() + "° " + Entity.LatitudeMinutes.ToString() + "'" + Entity.RelationToEquator;
                string longitude = Entity.LongitudeDegrees.ToString() + "° " + Entity.LongitudeMinutes.ToString() + "'" + Entity.RelationToMeridian;
                return latitude + " " + longitude;
            }
        }

        public NoonReportModel(NoonReport noonReport)
        {
            Entity = noonReport;
        }
    }
}
