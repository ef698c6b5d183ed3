/*
 * Data contract wrapping a Vestype from the VesselTypes namespace beneath
 * IncidentDetailedAccTypes. The member is optional and may be null.
 */
namespace EvraTo.Contracts.DtoClasses.IncidentDetailedAccTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class Vessel
    {
        #region Contained Class Properties

        [DataMember(Order=1)] 
        public EvraTo.Contracts.DtoClasses.IncidentDetailedAccTypes.VesselTypes.Vestype Vestype { get; set; }
        #endregion
    }
}
