/*
 * Carries the SerIds for unlinking crew service from training bookings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System.Collections.Generic;

    public class UnlinkCrewServiceFromTrainingBookingRequest
    {
        public List<string> SerIds { get; set; }

    }
}
