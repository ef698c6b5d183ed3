/*
 * Defines small crew rank contracts: a category and a department with optional text, and two
 * identical classes, CrewRankOneDown and CrewRankOneUp, each with a required description. It also
 * defines an industry-type mapping with an optional type id, a cancelled flag and a required
 * identifier.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EvraTo.Contracts.DtoClasses.CrewRankTypes
{
	#region Root

    [Serializable]
    [DataContract]
    		
	public class CrewRankCategory
    {
				[DataMember(Order = 1)]
        			
			[StringLength(60)]			
		        			
		public  string Description {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class CrewRankOneDown
    {
				/// <summary>
				/// Validation fails for null, empty or whitespace-only text and for more than 255
				/// characters.
				/// </summary>
				[DataMember(Order = 1)]
        			
			[Required]			
						
			[StringLength(255)]			
		        			
		public  string RnkDescription {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class CrewRankOneUp
    {
				[DataMember(Order = 1)]
        			
			[Required]			
						
			[StringLength(255)]			
		        			
		public  string RnkDescription {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class CrwrankIndustryTypesMapping
    {
				[DataMember(Order = 1)]
        			
			[StringLength(12)]			
		        			
		public  string IndustryTypeId {get;set;}
		
				/// <summary>
				/// A missing element deserializes as false, so a mapping without this flag reads as
				/// RimCancelled false.
				/// </summary>
				[DataMember(Order = 2)]
        			
			[Required]			
		        			
		public  bool RimCancelled {get;set;}
		
				[DataMember(Order = 3)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string RimId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class Department
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string DepartmentName {get;set;}
		
		
    }
	#endregion
}
