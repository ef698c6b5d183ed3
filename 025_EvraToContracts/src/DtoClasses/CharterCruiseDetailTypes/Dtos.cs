/*
 * Defines two charter cruise contracts. One is a company with only an optional name of up to 100
 * characters. The other is a charter history record with nullable decimal readings, nullable
 * timestamps, a deleted flag and string identifiers. In PosCharterHistory the Order values, not
 * declaration order, fix the serialized sequence.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EvraTo.Contracts.DtoClasses.CharterCruiseDetailTypes
{
	#region Root

    [Serializable]
    [DataContract]
    		
	public class Company
    {
				[DataMember(Order = 1)]
        			
			[StringLength(100)]			
		        			
		public  string CmpName {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class PosCharterHistory
    {
				[DataMember(Order = 1)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string ChtId {get;set;}
		
				[DataMember(Order = 2)]
        	 		
		public System.Nullable<decimal> HchAvgSpeed {get;set;}

				/// <summary>
				/// Order 16 makes HchCargoBoilOff the last element written. The full sequence runs
				/// ChtId, HchAvgSpeed, HchDo through HchRpm, PlkId and UserDisplayName, then
				/// HchDeleted, HchOrderUpdatedToDate, HchComment and HchCargoBoilOff.
				/// </summary>
				[DataMember(Order = 16)]
        	 		
		public System.Nullable<decimal> HchCargoBoilOff {get;set;}

				[DataMember(Order = 15)]
        			
			[StringLength(500)]			
		        			
		public  string HchComment {get;set;}
		
				/// <summary>
				/// Required never fails on a non-nullable bool, because it cannot be null. False is
				/// a valid value, and a missing element deserializes as false.
				/// </summary>
				[DataMember(Order = 13)]
        			
			[Required]			
		        			
		public  bool HchDeleted {get;set;}
	
				[DataMember(Order = 3)]
        	 		
		public System.Nullable<decimal> HchDo {get;set;}

				[DataMember(Order = 4)]
        	 		
		public System.Nullable<decimal> HchFo {get;set;}

				[DataMember(Order = 5)]
        	 		
		public System.Nullable<decimal> HchGo {get;set;}

				[DataMember(Order = 6)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string HchId {get;set;}
		
				[DataMember(Order = 7)]
        	 		
		public System.Nullable<decimal> HchLng {get;set;}

				[DataMember(Order = 8)]
        	 		
		public System.Nullable<decimal> HchLsfo {get;set;}

				[DataMember(Order = 9)]		
		 				
		public System.Nullable<System.DateTime> HchOrderUpdatedDate {get;set;}

		
				[DataMember(Order = 14)]		
		 				
		public System.Nullable<System.DateTime> HchOrderUpdatedToDate {get;set;}

		
				[DataMember(Order = 10)]
        	 		
		public System.Nullable<decimal> HchRpm {get;set;}

				[DataMember(Order = 11)]
        			
			[StringLength(12)]			
		        			
		public  string PlkId {get;set;}
		
				[DataMember(Order = 12)]
        			
			[Required]			
						
			[StringLength(50)]			
		        			
		public  string UserDisplayName {get;set;}
		
		
    }
	#endregion
}
