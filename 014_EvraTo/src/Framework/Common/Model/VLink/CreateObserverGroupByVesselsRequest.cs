/*
 * Request holding two string lists, vessel ids and fleet ids, either of which may be null.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VLink
{
    public class CreateObserverGroupByVesselsRequest
    {
        public List<string> vesselIds { get; set; }
        public List<string> fleetIds { get; set; }
    }
}
