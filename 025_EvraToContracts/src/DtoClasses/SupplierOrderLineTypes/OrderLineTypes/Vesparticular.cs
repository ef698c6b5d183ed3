/*
 * Carries the maker name and the details, name, serial number, type and warranty end date of one
 * item on an order line; nothing here is Required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.SupplierOrderLineTypes.OrderLineTypes
{
	[Serializable]
	[DataContract]
	public class Vesparticular
	{
				[StringLength(100)]
		[DataMember(Order = 1)]
		public String PpmmakerCmpName
		{
			get;
			set;
		}
		
				/// <summary>
				/// With Int32.MaxValue as the limit, the validator never rejects this text for its
				/// length.
				/// </summary>
				[StringLength(2147483647)]
		[DataMember(Order = 2)]
		public String PtrDetails
		{
			get;
			set;
		}
		
				[StringLength(60)]
		[DataMember(Order = 3)]
		public String PtrName
		{
			get;
			set;
		}
		
				[StringLength(30)]
		[DataMember(Order = 4)]
		public String PtrSerNo
		{
			get;
			set;
		}
		
				[StringLength(30)]
		[DataMember(Order = 5)]
		public String PtrType
		{
			get;
			set;
		}
		
				[DataMember(Order = 6)]
		public DateTime? PtrWarrantyEndDate
		{
			get;
			set;
		}
		
	}
}
