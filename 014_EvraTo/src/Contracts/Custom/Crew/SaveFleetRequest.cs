using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// To save fleet details to the system, Need Fleet Object
    /// </summary>
    public class SaveFleetRequest
    {
        /// <summary>
        /// Fleet details class
        /// </summary>
        public Fleet Fleet { get; set; }
        
        /// <summary>
        /// Fleet Vessels to be saved in the system
        /// </summary>
        public List<string> FleetVesselId { get; set; }
    }
}
