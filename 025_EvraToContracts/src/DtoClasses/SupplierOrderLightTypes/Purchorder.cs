/*
 * Wraps only the order's Vessel, the head of a chain that leads through management details and
 * responsibility services down to user contact data.
 */
using System;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.SupplierOrderLightTypes
{
	[Serializable]
	[DataContract]
	public class Purchorder
	{
				[DataMember(Order = 1)]
		public EvraTo.Contracts.DtoClasses.SupplierOrderLightTypes.PurchorderTypes.Vessel Vessel
		{
			get;
			set;
		}
		
	}
}
