/*
 * Lists the responsibility services of one management detail; like the parent's list it starts
 * null, so code that reads it must allow for that.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.SupplierOrderLightTypes.PurchorderTypes.VesselTypes
{
	[Serializable]
	[DataContract]
	public class VesselManagementDetail
	{
				[DataMember(Order = 1)]
		public List<EvraTo.Contracts.DtoClasses.SupplierOrderLightTypes.PurchorderTypes.VesselTypes.VesselManagementDetailTypes.VesselResponsibilityService> VesselResponsibilityServices
		{
			get;
			set;
		}
		
	}
}
