/*
 * Gives a vessel's accommodation figures, berth and cabin counts, under two identifiers.
 */
namespace EvraTo.Contracts.DtoClasses.VesselCrewTabDetailTypes
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
    #endregion
    
    /// <summary>
    /// NumberofBerths and NumberofCabins are plain ints, so an unset count reads as 0 rather than
    /// missing.
    /// </summary>
    [Serializable]
    [DataContract]
    public class VesAccommodation
    {
                
        /// <summary>
        /// VAC Id 
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 2)]
        public string VamId { get; set; }

        /// <summary>
        /// Number of Berths 
        /// </summary>
        [DataMember(Order = 3)]
        public int NumberofBerths { get; set; }

        /// <summary>
        /// Number of Cabins 
        /// </summary>
        [DataMember(Order = 4)]
        public int NumberofCabins { get; set; }

        /// <summary>
        /// Serialized first at order 1 even though it is declared last, ahead of the required VamId
        /// at order 2. VacId itself is optional.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 1)]
        public string VacId { get; set; }
        
        /// <summary>
        ///Default constructor
        /// </summary>
		public VesAccommodation()
		{
			
		}
    }
}
