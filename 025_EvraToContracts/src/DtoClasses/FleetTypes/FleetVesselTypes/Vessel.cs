/*
 * Carries a vessel name nested inside FleetVessel. The name is Required and limited to 60
 * characters, so null, empty or a 61-character name fails validation, though the setter still
 * stores it.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.FleetTypes.FleetVesselTypes
{
    [Serializable]
    [DataContract]
    public class Vessel 
    {
        private string _VesName;

        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        [System.ComponentModel.DataAnnotations.Required]
        public string VesName
        {
            get
            {
                return this._VesName;
            }
            set
            {
                this._VesName = value;
                
            }
        }
    }
}
