/*
 * Carries the treatment disembark port name held in IncManDetPassAccReports.Port2. It is optional
 * and capped at 60 characters, so a 61-character name fails validation, though the setter still
 * stores it.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.IncidentDetailedPerAccTypes.IncManDetPassAccReportsTypes
{
    [Serializable]
    [DataContract]
    public class Port2 
    {
        private string _treatmentDisembarkPortName;

        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string TreatmentDisembarkPortName
        {
            get
            {
                return this._treatmentDisembarkPortName;
            }
            set
            {
                    this._treatmentDisembarkPortName = value;
                 
            }
        }
    }
}
