/*
 * Pairs a required port id, which fails validation if null, empty, whitespace or longer than 12
 * characters, with an optional name of up to 60 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.SupplierOrderB2BfilteredTypes
{
	[Serializable]
	[DataContract]
	public class Port
	{
				[StringLength(12)]
		[Required]
		[DataMember(Order = 1)]
		public String PrtId
		{
			get;
			set;
		}
		
				[StringLength(60)]
		[DataMember(Order = 2)]
		public String PrtName
		{
			get;
			set;
		}
		
	}
}
