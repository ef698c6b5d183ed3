/*
 * Data contract with one optional TreatedPrtName. Validation accepts null and rejects text longer
 * than 60 characters.
 */
namespace EvraTo.Contracts.DtoClasses.IncidentDetailedAccTypes.IncManDetAccReportsTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class Port1
    {
        #region Class Properties

        [StringLength(60)]
        [DataMember(Order=1)] 
        public string TreatedPrtName { get; set; }
        #endregion
    }
}
