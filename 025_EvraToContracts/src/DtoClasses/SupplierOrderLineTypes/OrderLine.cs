/*
 * Joins one inventory item and one particular record for a supplier order line; neither reference
 * is Required, so either may be null.
 */
using System;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.SupplierOrderLineTypes
{
	[Serializable]
	[DataContract]
	public class OrderLine
	{
				[DataMember(Order = 1)]
		public EvraTo.Contracts.DtoClasses.SupplierOrderLineTypes.OrderLineTypes.VesInventory VesInventory
		{
			get;
			set;
		}
		
				[DataMember(Order = 2)]
		public EvraTo.Contracts.DtoClasses.SupplierOrderLineTypes.OrderLineTypes.Vesparticular Vesparticular
		{
			get;
			set;
		}
		
	}
}
