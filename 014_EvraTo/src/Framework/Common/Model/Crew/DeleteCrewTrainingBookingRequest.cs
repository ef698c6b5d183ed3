/*
 * Request holding a list of SceIds. The list is null until it is assigned.
 */
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Crew
{
    public class DeleteCrewTrainingBookingRequest
    {
        public List<string> SceIds { get; set; }
    }
}
