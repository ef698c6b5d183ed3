/*
 * Data contract wrapping the IncidentDetailedIncTypes Vestype, not the same-named class under
 * IncidentDetailedAccTypes. The member is optional.
 */
namespace EvraTo.Contracts.DtoClasses.IncidentDetailedIncTypes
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
        public EvraTo.Contracts.DtoClasses.IncidentDetailedIncTypes.VesselTypes.Vestype Vestype { get; set; }
        #endregion
    }
}
