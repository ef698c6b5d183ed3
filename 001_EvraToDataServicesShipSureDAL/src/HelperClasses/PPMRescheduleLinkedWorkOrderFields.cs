namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMRescheduleLinkedWorkOrderEntity</summary>
	public class PPMRescheduleLinkedWorkOrderFields
	{
		/// <summary>Creates a new PPMRescheduleLinkedWorkOrderEntity.JjdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JjdId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRescheduleLinkedWorkOrderFieldIndex.JjdId);}}
		/// <summary>Creates a new PPMRescheduleLinkedWorkOrderEntity.PorId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRescheduleLinkedWorkOrderFieldIndex.PorId);}}
		/// <summary>Creates a new PPMRescheduleLinkedWorkOrderEntity.PwhId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwhId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRescheduleLinkedWorkOrderFieldIndex.PwhId);}}
		/// <summary>Creates a new PPMRescheduleLinkedWorkOrderEntity.RlwCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RlwCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRescheduleLinkedWorkOrderFieldIndex.RlwCreatedBy);}}
		/// <summary>Creates a new PPMRescheduleLinkedWorkOrderEntity.RlwCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RlwCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRescheduleLinkedWorkOrderFieldIndex.RlwCreatedOn);}}
		/// <summary>Creates a new PPMRescheduleLinkedWorkOrderEntity.RlwDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RlwDeleted { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRescheduleLinkedWorkOrderFieldIndex.RlwDeleted);}}
		/// <summary>Creates a new PPMRescheduleLinkedWorkOrderEntity.RlwId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RlwId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRescheduleLinkedWorkOrderFieldIndex.RlwId);}}
		/// <summary>Creates a new PPMRescheduleLinkedWorkOrderEntity.RlwUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RlwUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRescheduleLinkedWorkOrderFieldIndex.RlwUpdatedBy);}}
		/// <summary>Creates a new PPMRescheduleLinkedWorkOrderEntity.RlwUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RlwUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRescheduleLinkedWorkOrderFieldIndex.RlwUpdatedOn);}}
		/// <summary>Creates a new PPMRescheduleLinkedWorkOrderEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRescheduleLinkedWorkOrderFieldIndex.Rowguid);}}
		/// <summary>Creates a new PPMRescheduleLinkedWorkOrderEntity.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRescheduleLinkedWorkOrderFieldIndex.VesId);}}
	}
}
