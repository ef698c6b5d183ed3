using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselOrdersProjectionEntity</summary>
	public class VesselOrdersProjectionFields
	{
		/// <summary>Creates a new VesselOrdersProjectionEntity.OrdId field instance</summary>
		public static EntityField2 OrdId { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.OrdId);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.CoyId);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.OrdOrderNo field instance</summary>
		public static EntityField2 OrdOrderNo { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.OrdOrderNo);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.VesId);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.OrderType field instance</summary>
		public static EntityField2 OrderType { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.OrderType);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.OrderPriority field instance</summary>
		public static EntityField2 OrderPriority { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.OrderPriority);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.OrderStatus field instance</summary>
		public static EntityField2 OrderStatus { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.OrderStatus);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.OrderName field instance</summary>
		public static EntityField2 OrderName { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.OrderName);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.RequisitionDate field instance</summary>
		public static EntityField2 RequisitionDate { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.RequisitionDate);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.ExpectedDeliveryPort field instance</summary>
		public static EntityField2 ExpectedDeliveryPort { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.ExpectedDeliveryPort);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.OrdDateExpectDelivery field instance</summary>
		public static EntityField2 OrdDateExpectDelivery { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.OrdDateExpectDelivery);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.OrdDateReceived field instance</summary>
		public static EntityField2 OrdDateReceived { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.OrdDateReceived);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.OrdStage field instance</summary>
		public static EntityField2 OrdStage { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.OrdStage);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.AccId field instance</summary>
		public static EntityField2 AccId { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.AccId);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.ChdDesc field instance</summary>
		public static EntityField2 ChdDesc { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.ChdDesc);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.OrdOrderDate field instance</summary>
		public static EntityField2 OrdOrderDate { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.OrdOrderDate);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.DepId field instance</summary>
		public static EntityField2 DepId { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.DepId);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.DepName field instance</summary>
		public static EntityField2 DepName { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.DepName);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.SystemAreaId field instance</summary>
		public static EntityField2 SystemAreaId { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.SystemAreaId);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.ComponentId field instance</summary>
		public static EntityField2 ComponentId { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.ComponentId);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.ReceivedAtPort field instance</summary>
		public static EntityField2 ReceivedAtPort { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.ReceivedAtPort);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.OrdDateEntered field instance</summary>
		public static EntityField2 OrdDateEntered { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.OrdDateEntered);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.FreightOrderNumber field instance</summary>
		public static EntityField2 FreightOrderNumber { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.FreightOrderNumber);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.ParentComponentId field instance</summary>
		public static EntityField2 ParentComponentId { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.ParentComponentId);}}		
		/// <summary>Creates a new VesselOrdersProjectionEntity.CertificateStatus field instance</summary>
		public static EntityField2 CertificateStatus { get { return (EntityField2)EntityFieldFactory.Create(VesselOrdersProjectionFieldIndex.CertificateStatus);}}		
	}
}
