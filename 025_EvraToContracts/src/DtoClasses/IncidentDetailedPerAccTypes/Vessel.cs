/*
 * Wraps a vessel's type as a nested Vestype object. There are no validation attributes, so null is
 * accepted and passes validation.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.IncidentDetailedPerAccTypes
{
    [Serializable]
    [DataContract]
    public class Vessel 
    {
        private VesselTypes.Vestype _vestype;

        [DataMember(Order=1)]
    
        public VesselTypes.Vestype Vestype
        {
            get
            {
                return this._vestype;
            }
            set
            {

                    this._vestype = value;
                
            }
        }

    }
}
