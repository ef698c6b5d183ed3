/*
 * Carries the embark port name for IncManDetPassAccReports. The name is optional and capped at 60
 * characters, a limit checked only when the object is validated.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.IncidentDetailedPerAccTypes.IncManDetPassAccReportsTypes
{
    [Serializable]
    [DataContract]
    public class Port 
    {
        private string _embarkPortName;

        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string EmbarkPortName
        {
            get
            {
                return this._embarkPortName;
            }
            set
            {

                    this._embarkPortName = value;
                 
            }
        }

    }
}
