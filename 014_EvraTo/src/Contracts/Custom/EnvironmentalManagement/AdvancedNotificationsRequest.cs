/*
 * Filter with port, location, vessel, a ShowDeleted flag and optional dates.
 */
using System;
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class AdvancedNotificationsRequest
    {
        public string Port { get; set; }

        public string Location { get; set; }

        public bool ShowDeleted { get; set; }

        public string VesselId { get; set; }

        /// <summary>
        /// Both bounds are nullable DateTime, so either may be omitted as null.
        /// </summary>
        public DateTime? StartDate { get; set; }
        
        public DateTime? EndDate { get; set; }  
    }
}
