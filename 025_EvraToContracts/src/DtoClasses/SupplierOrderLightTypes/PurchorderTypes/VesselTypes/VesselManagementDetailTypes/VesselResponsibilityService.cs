/*
 * Links a responsibility service to a single UserDetail; a class with the same name in
 * VesselTypes.VesselManagementDetailTypes carries ids instead, so the namespace decides which one
 * is used.
 */
using System;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.SupplierOrderLightTypes.PurchorderTypes.VesselTypes.VesselManagementDetailTypes
{
	[Serializable]
	[DataContract]
	public class VesselResponsibilityService
	{
				[DataMember(Order = 1)]
		public EvraTo.Contracts.DtoClasses.SupplierOrderLightTypes.PurchorderTypes.VesselTypes.VesselManagementDetailTypes.VesselResponsibilityServiceTypes.UserDetail UserDetail
		{
			get;
			set;
		}
		
	}
}
