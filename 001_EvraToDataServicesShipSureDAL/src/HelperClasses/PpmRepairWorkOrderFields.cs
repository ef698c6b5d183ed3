namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmRepairWorkOrderEntity</summary>
	public class PpmRepairWorkOrderFields
	{
		/// <summary>Creates a new PpmRepairWorkOrderEntity.AccId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.AccId);}}
		/// <summary>Creates a new PpmRepairWorkOrderEntity.CmpId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.CmpId);}}
		/// <summary>Creates a new PpmRepairWorkOrderEntity.CurId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.CurId);}}
		/// <summary>Creates a new PpmRepairWorkOrderEntity.PwoId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwoId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.PwoId);}}
		/// <summary>Creates a new PpmRepairWorkOrderEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.Rowguid);}}
		/// <summary>Creates a new PpmRepairWorkOrderEntity.RwoActCost field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwoActCost { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.RwoActCost);}}
		/// <summary>Creates a new PpmRepairWorkOrderEntity.RwoAddJobNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwoAddJobNo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.RwoAddJobNo);}}
		/// <summary>Creates a new PpmRepairWorkOrderEntity.RwoApproved field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwoApproved { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.RwoApproved);}}
		/// <summary>Creates a new PpmRepairWorkOrderEntity.RwoApprovedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwoApprovedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.RwoApprovedBy);}}
		/// <summary>Creates a new PpmRepairWorkOrderEntity.RwoApprovedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwoApprovedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.RwoApprovedOn);}}
		/// <summary>Creates a new PpmRepairWorkOrderEntity.RwoCommCost field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwoCommCost { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.RwoCommCost);}}
		/// <summary>Creates a new PpmRepairWorkOrderEntity.RwoEstCost field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwoEstCost { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.RwoEstCost);}}
		/// <summary>Creates a new PpmRepairWorkOrderEntity.RwoEstEndDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwoEstEndDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.RwoEstEndDate);}}
		/// <summary>Creates a new PpmRepairWorkOrderEntity.RwoId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwoId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.RwoId);}}
		/// <summary>Creates a new PpmRepairWorkOrderEntity.RwoNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwoNo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.RwoNo);}}
		/// <summary>Creates a new PpmRepairWorkOrderEntity.RwoRevCost field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwoRevCost { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.RwoRevCost);}}
		/// <summary>Creates a new PpmRepairWorkOrderEntity.RwoUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwoUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.RwoUpdatedBy);}}
		/// <summary>Creates a new PpmRepairWorkOrderEntity.RwoUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwoUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.RwoUpdatedOn);}}
		/// <summary>Creates a new PpmRepairWorkOrderEntity.RwpId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwpId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderFieldIndex.RwpId);}}
	}
}
