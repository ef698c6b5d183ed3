namespace EvraTo.Contracts.DtoClasses.ReportLightTypes
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameterTypes;

    /// <summary>
    /// A report's parameter as a ReportLight carries it; ValueToSet holds the values the caller
    /// gives the parameter for one run of the report.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class ReportParameter
    {
        #region Class Properties

        /// <summary>
        /// ParameterName must be 1 to 50 non-blank characters, for example "@accountingCompanyId".
        /// </summary>
        [StringLength(50)]
        [Required]
        [DataMember(Order=1)] 
        public string ParameterName { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order=2)] 
        public string RrpId { get; set; }

        [StringLength(50)]
        [Required]
        [DataMember(Order=3)] 
        public string Title { get; set; }

        [DataMember(Order=4)] 
        public ValueSetMode ValueSetMode { get; set; }

        [DataMember(Order=5)] 
        public List<object> ValueToSet { get; set; }
        #endregion
    }
}
