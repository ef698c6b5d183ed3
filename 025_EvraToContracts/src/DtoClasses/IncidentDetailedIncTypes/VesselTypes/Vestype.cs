/*
 * Data contract with a single optional VtyDesc; null passes, and longer values are capped at 60
 * characters.
 */
namespace EvraTo.Contracts.DtoClasses.IncidentDetailedIncTypes.VesselTypes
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
