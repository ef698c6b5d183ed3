/*
 * Same shape as the Company contract in CharterCruiseDetailTypes: one optional name of up to 100
 * characters, serialized as Order 1.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EvraTo.Contracts.DtoClasses.CharterCruiseListItemTypes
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
	#endregion
}
