/*
 * Insurance search criteria by vessel name, client and a list of status ids; the list is null
 * unless set.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class VesselInsuranceDetailsRequest
    {
        public string VesselName { get; set; }

        public string Client { get; set; }

        public List<string> StatusIds { get; set; }
    }
}
