/*
 * Holds a coyIds string list that stays null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesManagementDetailRequest
    {
        public List<string> coyIds { get; set; }
    }
}
