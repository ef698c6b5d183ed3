/*
 * Pairs a required company id of at most 12 characters with an optional name of up to 100
 * characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.VesselDryDockIwsdetailTypes
{
	[Serializable]
	[DataContract]
	public class Company
	{
				[StringLength(12)]
		[Required]
		[DataMember(Order = 1)]
		public String CmpId
		{
			get;
			set;
		}
		
				[StringLength(100)]
		[DataMember(Order = 2)]
		public String CmpName
		{
			get;
			set;
		}
		
	}
}
