/*
 * Carries the disembark port name held in IncManDetPassAccReports.Port1. It is optional and
 * limited to 60 characters, and null and empty both pass validation.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.IncidentDetailedPerAccTypes.IncManDetPassAccReportsTypes
{
    [Serializable]
    [DataContract]
    public class Port1 
    {
        private string _disembarkPortName;

        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string DisembarkPortName
        {
            get
            {
                return this._disembarkPortName;
            }
            set
            {

                    this._disembarkPortName = value;
                 
            }
        }

    }
}
