/*
 * Describes one interval value for a maintenance job: an identifier, two optional links, a
 * deletion flag, an optional from/to pair of integer values and a nested interval type. They are
 * serialized in declaration order 1 to 7.
 */
namespace EvraTo.Contracts.DtoClasses.MaintenanceJobTypes
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
using EvraTo.Contracts.DtoClasses.MaintenanceJobTypes.JobIntervalValueTypes;
#endregion
    
    /// <summary>
    /// Only PjvId is required. The other identifiers may be null, and every string is capped at 12
    /// characters when validated, with null passing the length check.
    /// </summary>
    [Serializable]
    [DataContract]
    public class JobIntervalValue
    {
                
        /// <summary>
        /// PJV ID 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 1)]
        public string PjvId { get; set; }

        /// <summary>
        /// PJB ID 
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 2)]
        public string PjbId { get; set; }

        /// <summary>
        /// PJI ID 
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 3)]
        public string PjiId { get; set; }

        /// <summary>
        /// Is Deleted 
        /// </summary>
        [DataMember(Order = 4)]
        public Nullable<bool> IsDeleted { get; set; }

        /// <summary>
        /// Interval To Value 
        /// </summary>
        [DataMember(Order = 5)]
        public Nullable<int> IntervalToValue { get; set; }

        /// <summary>
        /// Interval Value 
        /// </summary>
        [DataMember(Order = 6)]
        public Nullable<int> IntervalValue { get; set; }
        /// <summary>
        /// Serialized last at order 7 and left null by the constructor. As with IsDeleted and the
        /// two interval values, a missing value stays null rather than becoming false or 0.
        /// </summary>
        [DataMember(Order = 7)]               
        public JobIntervalType JobIntervalType { get; set; }
        
        /// <summary>
        ///Default constructor
        /// </summary>
		public JobIntervalValue()
		{
			
		}
    }
}
