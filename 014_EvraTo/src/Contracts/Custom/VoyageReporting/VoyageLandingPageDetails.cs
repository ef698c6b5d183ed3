using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class VoyageLandingPageDetails
    {
        public string POS_ID { get; set; }
        public string VES_ID { get; set; }
    }
}
