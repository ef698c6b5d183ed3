/*
 * Data contract with one optional OffsignedPrtName, limited to 60 characters when validated. Null
 * is accepted.
 */
namespace EvraTo.Contracts.DtoClasses.IncidentDetailedAccTypes.IncManDetAccReportsTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class Port
    {
        #region Class Properties

        [StringLength(60)]
        [DataMember(Order=1)] 
        public string OffsignedPrtName { get; set; }
        #endregion
    }
}
