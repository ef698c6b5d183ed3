/*
 * Carries a severity description text as a data contract. The text is optional and limited to 2000
 * characters, a limit checked only when the object is validated.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.IncidentSeverityTypes
{
    [Serializable]
    [DataContract]
    public class IncManSeverityDescription 
    {
        private string _SeverityDescriptions;

        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(2000)]
        public string SeverityDescriptions
        {
            get
            {
                return this._SeverityDescriptions;
            }
            set
            {

                    this._SeverityDescriptions = value;
                 
            }
        }
    }
}
