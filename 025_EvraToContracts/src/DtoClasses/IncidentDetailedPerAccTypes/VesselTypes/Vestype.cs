/*
 * Holds a vessel type description of up to 60 characters, nested in the incident Vessel object.
 * The setter stores any value, and null passes validation.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.IncidentDetailedPerAccTypes.VesselTypes
{
    [Serializable]
    [DataContract]
    public class Vestype 
    {
        private string _vtyDesc;

        [DataMember(Order=1)]
        
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string VtyDesc
        {
            get
            {
                return this._vtyDesc;
            }
            set
            {

                    this._vtyDesc = value;
                
            }
        }

    }
}
