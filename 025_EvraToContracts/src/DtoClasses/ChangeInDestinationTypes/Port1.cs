/*
 * Holds one required country name of at most 60 characters; DataAnnotations validation checks
 * these limits, and deserialization does not.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EvraTo.Contracts.DtoClasses.ChangeInDestinationTypes
{
	#region Root

    [Serializable]
    [DataContract]
    		
	public class Port1
    {
				[DataMember(Order = 1)]
        			
			[Required]			
						
			[StringLength(60)]			
		        			
		public  string CountryName {get;set;}
		
		
    }
	#endregion
}
