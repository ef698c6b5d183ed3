/*
 * Carries one maintenance job description as a data contract: its text, two short identifiers and
 * a nested guideline template. The DataAnnotations limits only take effect when a validator is run
 * over the object.
 */
namespace EvraTo.Contracts.DtoClasses.MaintenanceJobTypes
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
using EvraTo.Contracts.DtoClasses.MaintenanceJobTypes.JobDescriptionTypes;
#endregion
    
    /// <summary>
    /// DataContractSerializer writes members by Order: Description (2), PgtId (3), PjdId (4), then
    /// JobGuidelineTemplate (5). No member uses order 1.
    /// </summary>
    [Serializable]
    [DataContract]
    public class JobDescription
    {
                
        /// <summary>
        /// PGT Id 
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 3)]
        public string PgtId { get; set; }

        /// <summary>
        /// PJD Id 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 4)]
        public string PjdId { get; set; }

        /// <summary>
        /// Description 
        /// </summary>
        [StringLength(2147483647)]
        [Required]
        [DataMember(Order = 2)]
        public string Description { get; set; }
        /// <summary>
        /// Optional nested template, written last. The empty constructor leaves it null until it is
        /// set.
        /// </summary>
        [DataMember(Order = 5)]               
        public JobGuidelineTemplate JobGuidelineTemplate { get; set; }
        
        /// <summary>
        ///Default constructor
        /// </summary>
		public JobDescription()
		{
			
		}
    }
}
