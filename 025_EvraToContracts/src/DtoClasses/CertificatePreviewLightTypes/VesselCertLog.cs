/*
 * Carries one certificate log entry as a data contract: a required identifier, an optional issue
 * date and optional remarks, serialized in Order 1 to 3.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EvraTo.Contracts.DtoClasses.CertificatePreviewLightTypes
{
	#region Root

    [Serializable]
    [DataContract]
    		
	public class VesselCertLog
    {
				/// <summary>
				/// Validation rejects a null, empty or whitespace-only identifier and any over 12
				/// characters.
				/// </summary>
				[DataMember(Order = 1)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string SlgId {get;set;}
		
				[DataMember(Order = 2)]		
		 				
		public System.Nullable<System.DateTime> SlgIssuedDate {get;set;}

		
				[DataMember(Order = 3)]
        			
			[StringLength(250)]			
		        			
		public  string SlgRemarks {get;set;}
		
		
    }
	#endregion
}
