/*
 * Describes an inventory item on an order line with a required 12-character id and optional
 * descriptive strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.SupplierOrderLineTypes.OrderLineTypes
{
	[Serializable]
	[DataContract]
	public class VesInventory
	{
				[StringLength(6)]
		[DataMember(Order = 1)]
		public String MunId
		{
			get;
			set;
		}
		
				/// <summary>
				/// 2147483647 is Int32.MaxValue, so this StringLength sets no practical limit.
				/// </summary>
				[StringLength(2147483647)]
		[DataMember(Order = 2)]
		public String VivComment
		{
			get;
			set;
		}
		
				[StringLength(50)]
		[DataMember(Order = 3)]
		public String VivDrawingPos
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[Required]
		[DataMember(Order = 4)]
		public String VivId
		{
			get;
			set;
		}
		
				[StringLength(50)]
		[DataMember(Order = 5)]
		public String VivMakersRef
		{
			get;
			set;
		}
		
				[StringLength(100)]
		[DataMember(Order = 6)]
		public String VivName
		{
			get;
			set;
		}
		
				/// <summary>
				/// It has no DataMember, so DataContractSerializer does not send it and the
				/// receiver sees null.
				/// </summary>
				[StringLength(50)]
		public String VivPlateSheetNumber
		{
			get;
			set;
		}
		
	}
}
