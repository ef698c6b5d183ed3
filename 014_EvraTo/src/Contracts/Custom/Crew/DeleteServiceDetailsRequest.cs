/*
 * Lists the service ids to delete; the list is null unless assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class DeleteServiceDetailsRequest
    {
        public List<string> ServiceIds { get; set; }
    }
}
