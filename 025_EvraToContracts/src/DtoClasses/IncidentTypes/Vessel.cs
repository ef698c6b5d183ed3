/*
 * Data contract wrapping the Vestype from IncidentTypes.VesselTypes. It carries no Required
 * attribute, so the member may be null.
 */
namespace EvraTo.Contracts.DtoClasses.IncidentTypes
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
        public EvraTo.Contracts.DtoClasses.IncidentTypes.VesselTypes.Vestype Vestype { get; set; }
        #endregion
    }
}
