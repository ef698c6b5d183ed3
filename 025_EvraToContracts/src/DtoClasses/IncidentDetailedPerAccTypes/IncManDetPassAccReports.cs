/*
 * Groups three port objects, each carrying a single name: Port an embark name, Port1 a disembark
 * name and Port2 a treatment disembark name. Because they are separate classes, one cannot be
 * assigned in place of another, and any of them may be null. Order writes them as Port, Port1,
 * Port2.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.IncidentDetailedPerAccTypes
{
    [Serializable]
    [DataContract]
    public class IncManDetPassAccReports 
    {
        private IncManDetPassAccReportsTypes.Port _port;

        private IncManDetPassAccReportsTypes.Port1 _port1;

        private IncManDetPassAccReportsTypes.Port2 _port2;

        [DataMember(Order=1)]
        public IncManDetPassAccReportsTypes.Port Port
        {
            get
            {
                return this._port;
            }
            set
            {

                    this._port = value;
                 
            }
        }
        [DataMember(Order=2)]
        public IncManDetPassAccReportsTypes.Port1 Port1
        {
            get
            {
                return this._port1;
            }
            set
            {

                    this._port1 = value;
                
            }
        }
        [DataMember(Order=3)]
        public IncManDetPassAccReportsTypes.Port2 Port2
        {
            get
            {
                return this._port2;
            }
            set
            {

                    this._port2 = value;
                
            }
        }
    }
}
