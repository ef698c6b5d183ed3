namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesVisitDocEntity</summary>
	public class VesVisitDocFields
	{
		/// <summary>Creates a new VesVisitDocEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// As in the other field classes, each getter builds a fresh field from
			// VesVisitDocFieldIndex; the index value chooses the column, so the enum and this
			// class must stay in step.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitDocFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VesVisitDocEntity.VsdCloudStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdCloudStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitDocFieldIndex.VsdCloudStatus);}
		}
		
		/// <summary>Creates a new VesVisitDocEntity.VsdDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdDeleted
		{
			// Soft-deleted documents stay in the table, so queries that should leave them out need
			// an explicit predicate on this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitDocFieldIndex.VsdDeleted);}
		}
		
		/// <summary>Creates a new VesVisitDocEntity.VsdDocumentName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdDocumentName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitDocFieldIndex.VsdDocumentName);}
		}
		
		/// <summary>Creates a new VesVisitDocEntity.VsdFileName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdFileName
		{
			// Document name and file name are separate fields; filter on the one the caller
			// actually stores the value in, since they need not match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitDocFieldIndex.VsdFileName);}
		}
		
		/// <summary>Creates a new VesVisitDocEntity.VsdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitDocFieldIndex.VsdId);}
		}
		
		/// <summary>Creates a new VesVisitDocEntity.VsdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitDocFieldIndex.VsdUpdatedBy);}
		}
		
		/// <summary>Creates a new VesVisitDocEntity.VsdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitDocFieldIndex.VsdUpdatedOn);}
		}

		/// <summary>Creates a new VesVisitDocEntity.VstId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstId
		{
			// VstId links a document to its visit and matches the VstId field in
			// VesVisitAuditLogFields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitDocFieldIndex.VstId);}
		}
	}
}
