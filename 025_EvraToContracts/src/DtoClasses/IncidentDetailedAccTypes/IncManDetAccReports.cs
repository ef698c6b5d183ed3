/*
 * Data contract pairing two nested port contracts, serialized in this order: Port carries
 * OffsignedPrtName and Port1 carries TreatedPrtName. Neither is Required, so either may be null.
 */
namespace EvraTo.Contracts.DtoClasses.IncidentDetailedAccTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class IncManDetAccReports
    {
        #region Contained Class Properties

        [DataMember(Order=1)] 
        public EvraTo.Contracts.DtoClasses.IncidentDetailedAccTypes.IncManDetAccReportsTypes.Port Port { get; set; }

        [DataMember(Order=2)] 
        public EvraTo.Contracts.DtoClasses.IncidentDetailedAccTypes.IncManDetAccReportsTypes.Port1 Port1 { get; set; }
        #endregion
    }
}
