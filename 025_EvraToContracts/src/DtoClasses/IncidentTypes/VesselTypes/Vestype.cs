/*
 * Data contract with one optional VtyDesc, capped at 60 characters, where null is allowed.
 */
namespace EvraTo.Contracts.DtoClasses.IncidentTypes.VesselTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class Vestype
    {
        #region Class Properties

        [StringLength(60)]
        [DataMember(Order=1)] 
        public string VtyDesc { get; set; }
        #endregion
    }
}
