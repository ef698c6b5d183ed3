using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselOrderSearchProjectionEntity</summary>
	public class VesselOrderSearchProjectionFields
	{
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.OrdId field instance</summary>
		public static EntityField2 OrdId { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.OrdId);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.CoyId);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.OrdOrderNo field instance</summary>
		public static EntityField2 OrdOrderNo { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.OrdOrderNo);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.VesId);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.OrderType field instance</summary>
		public static EntityField2 OrderType { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.OrderType);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.OrderPriority field instance</summary>
		public static EntityField2 OrderPriority { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.OrderPriority);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.OrderStatus field instance</summary>
		public static EntityField2 OrderStatus { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.OrderStatus);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.OrderName field instance</summary>
		public static EntityField2 OrderName { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.OrderName);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.RequisitionDate field instance</summary>
		public static EntityField2 RequisitionDate { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.RequisitionDate);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.ExpectedDeliveryPort field instance</summary>
		public static EntityField2 ExpectedDeliveryPort { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.ExpectedDeliveryPort);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.OrdDateExpectDelivery field instance</summary>
		public static EntityField2 OrdDateExpectDelivery { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.OrdDateExpectDelivery);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.OrdDateReceived field instance</summary>
		public static EntityField2 OrdDateReceived { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.OrdDateReceived);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.OrdStage field instance</summary>
		public static EntityField2 OrdStage { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.OrdStage);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.AccId field instance</summary>
		public static EntityField2 AccId { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.AccId);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.ChdDesc field instance</summary>
		public static EntityField2 ChdDesc { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.ChdDesc);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.OrdOrderDate field instance</summary>
		public static EntityField2 OrdOrderDate { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.OrdOrderDate);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.DepId field instance</summary>
		public static EntityField2 DepId { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.DepId);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.DepName field instance</summary>
		public static EntityField2 DepName { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.DepName);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.SystemAreaId field instance</summary>
		public static EntityField2 SystemAreaId { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.SystemAreaId);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.ComponentId field instance</summary>
		public static EntityField2 ComponentId { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.ComponentId);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.ReceivedAtPort field instance</summary>
		public static EntityField2 ReceivedAtPort { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.ReceivedAtPort);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.OrdDateEntered field instance</summary>
		public static EntityField2 OrdDateEntered { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.OrdDateEntered);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.FreightOrderNumber field instance</summary>
		public static EntityField2 FreightOrderNumber { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.FreightOrderNumber);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.ParentComponentId field instance</summary>
		public static EntityField2 ParentComponentId { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.ParentComponentId);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.CertificateStatus field instance</summary>
		public static EntityField2 CertificateStatus { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.CertificateStatus);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.IsComponentDeleted field instance</summary>
		public static EntityField2 IsComponentDeleted { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.IsComponentDeleted);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.IsComponentActive field instance</summary>
		public static EntityField2 IsComponentActive { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.IsComponentActive);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.HasDefectsMapped field instance</summary>
		public static EntityField2 HasDefectsMapped { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.HasDefectsMapped);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.ApplicableForDryDock field instance</summary>
		public static EntityField2 ApplicableForDryDock { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.ApplicableForDryDock);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.UserName field instance</summary>
		public static EntityField2 UserName { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.UserName);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.UserRole field instance</summary>
		public static EntityField2 UserRole { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.UserRole);}}		
		/// <summary>Creates a new VesselOrderSearchProjectionEntity.HasLinks field instance</summary>
		public static EntityField2 HasLinks { get { return (EntityField2)EntityFieldFactory.Create(VesselOrderSearchProjectionFieldIndex.HasLinks);}}		
	}
}
