/*
 * Holds a berth identifier and a nullable maximum service end date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class BerthMaxServiceEndRequest
    {
        public string BerthId { get; set; }
        public DateTime? MaxServiceEndDate { get; set; }
    }
}
