using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    public class ComplianceVessel
    {
        /// <summary>Gets or sets the vessel the compliance engine ran for, with its crew and their outcomes.</summary>
        public ComplianceVesselDetail Vessel { get; set; }
    }
}
