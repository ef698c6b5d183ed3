/*
 * Wraps one AIS position report for plotting, exposing the coordinates as doubles and the time,
 * speed, course and heading as the entity's nullable values.
 */
using System;
using EvraTo.Framework.Common.Model.Marine.VesselDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Vessel
{
    /// <summary>
    /// One AIS position report of a vessel, as the AIS plots draw it.
    /// </summary>
    public class AutoLogAis123DetailsViewModel : BaseWrapper<AutoLogAis123Details>
    {
        public AutoLogAis123DetailsViewModel(AutoLogAis123Details entity, INavigationContext context)
            : base(entity, context)
        {
        }

        /// <summary>
        /// A null AisLatitude reads as 0, and the decimal is cast to double for the map.
        /// </summary>
        public double Latitude => (double)Entity.AisLatitude.GetValueOrDefault();

        /// <summary>
        /// Same rule as Latitude: null reads as 0.
        /// </summary>
        public double Longitude => (double)Entity.AisLongitude.GetValueOrDefault();

        public DateTime? AisReceivedDateTime => Entity.AisReceivedDateTime;

        public decimal? AisSpeedOverGround => Entity.AisSpeedOverGround;

        public decimal? AisCourseOverGround => Entity.AisCourseOverGround;

        public int? AisTrueHeading => Entity.AisTrueHeading;
    }
}
