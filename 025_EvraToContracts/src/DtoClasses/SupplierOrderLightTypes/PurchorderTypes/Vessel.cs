/*
 * Holds the vessel's management details as a List; the property has no initializer, so it stays
 * null unless it is set or filled by deserialization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.SupplierOrderLightTypes.PurchorderTypes
{
	[Serializable]
	[DataContract]
	public class Vessel
	{
				[DataMember(Order = 1)]
		public List<EvraTo.Contracts.DtoClasses.SupplierOrderLightTypes.PurchorderTypes.VesselTypes.VesselManagementDetail> VesselManagementDetail
		{
			get;
			set;
		}
		
	}
}
