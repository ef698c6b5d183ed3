/*
 * Carries a list of VbsIds, so several items can be deleted in one request.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class DeleteVesselBasicServiceItemRequest
    {
        public List<string> VbsIds { get; set; }
    }
}
