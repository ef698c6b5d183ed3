/*
 * Filter request for training booking events: a single id, lists of event types, crew pools and
 * booking statuses, an optional date range and the booking user.
 */
using System;
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewTrainingBookingEventRequest
    {
        #region Properties

        public string SceId { get; set; }

        public List<string> EventTypeList { get; set; }

        public List<string> CrewPoolIdList { get; set; }

        /// <summary>
        /// FromDate and ToDate are nullable, so either end of the range may be left unset. Every
        /// list starts as null.
        /// </summary>
        public Nullable<DateTime> FromDate { get; set; }

        public Nullable<DateTime> ToDate { get; set; }

        public string BookedBy { get; set; }

        public List<string> BookingStatusList { get; set; }

        #endregion Properties
    }
}
