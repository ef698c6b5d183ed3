/*
 * Holds a list of EphIds; the list is null until assigned, not empty.
 */
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Marine.VesselEPermit
{
    public class DeleteVesselEPermitRequest
    {
        public List<string> EphIds { get; set; }
    }
}
