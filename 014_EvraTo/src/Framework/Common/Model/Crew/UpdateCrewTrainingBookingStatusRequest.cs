/*
 * Pairs SceIds with a single EventBookingStatusEnum value for training booking updates.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System.Collections.Generic;

    public class UpdateCrewTrainingBookingStatusRequest
    {
        public List<string> SceIds { get; set; }

        public EventBookingStatusEnum BookingStatus { get; set; }
    }
}
