/*
 * Identifies the vessel of a filtered supplier order; the id (at most 12 characters) and the name
 * (at most 60) are both Required, so null, empty or whitespace values fail validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.SupplierOrderB2BfilteredTypes.PurchorderTypes
{
	[Serializable]
	[DataContract]
	public class Vessel
	{
				[StringLength(12)]
		[Required]
		[DataMember(Order = 1)]
		public String VesId
		{
			get;
			set;
		}
		
				[StringLength(60)]
		[Required]
		[DataMember(Order = 2)]
		public String VesName
		{
			get;
			set;
		}
		
	}
}
