/*
 * Checks whether application ApplicationId is installed on vessel VesselId; both ids are strings.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class IsApplicationInstalledRequest
    {
        public string VesselId { get; set; }
        public string ApplicationId { get; set; }
    }
}
