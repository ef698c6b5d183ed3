/*
 * Carries the recipient's display name, which is Required and capped at 50 characters when
 * validated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.VesselInvoiceHeaderMemoMainTypes
{
	[Serializable]
	[DataContract]
	public class ToUser
	{
				[StringLength(50)]
		[Required]
		[DataMember(Order = 1)]
		public String ToUserDisplayName
		{
			get;
			set;
		}
		
	}
}
