namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RptAuditEventLogEntity</summary>
	public class RptAuditEventLogFields
	{
		/// <summary>Creates a new RptAuditEventLogEntity.CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			// Each getter forwards one RptAuditEventLogFieldIndex member; CreatedBy here is
			// separate from the export type entity's CreatedBy.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptAuditEventLogFieldIndex.CreatedBy); }
		}

		/// <summary>Creates a new RptAuditEventLogEntity.CreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptAuditEventLogFieldIndex.CreatedOn); }
		}
		
		/// <summary>Creates a new RptAuditEventLogEntity.LogDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LogDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptAuditEventLogFieldIndex.LogDescription); }
		}
		
		/// <summary>Creates a new RptAuditEventLogEntity.RelId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelId
		{
			// The index passed selects the column; copying this getter for a new member without
			// changing the index would still point at RelId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptAuditEventLogFieldIndex.RelId); }
		}
		
		/// <summary>Creates a new RptAuditEventLogEntity.RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			// This RoleIdentifier is the audit log's own column, not the permission entity's, even
			// though the names match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptAuditEventLogFieldIndex.RoleIdentifier); }
		}
		
		/// <summary>Creates a new RptAuditEventLogEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptAuditEventLogFieldIndex.Rowguid); }
		}
		
		/// <summary>Creates a new RptAuditEventLogEntity.RptId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptId
		{
			// Each read calls the factory again, so an alias set on one returned instance is not
			// seen by later reads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptAuditEventLogFieldIndex.RptId); }
		}

		/// <summary>Creates a new RptAuditEventLogEntity.UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptAuditEventLogFieldIndex.UpdatedBy); }
		}

		/// <summary>Creates a new RptAuditEventLogEntity.UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			// The cast fails with InvalidCastException at run time if the factory returns another
			// field type for this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptAuditEventLogFieldIndex.UpdatedOn); }
		}
	}
}
