namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesVisitAuditEventTypeEntity</summary>
	public class VesVisitAuditEventTypeFields
	{
		/// <summary>Creates a new instance of the EntityField object for the field Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each access creates a new EntityField2 via the factory. The cast fails at run time
			// if the returned type differs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditEventTypeFieldIndex.Rowguid);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VaeId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaeId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditEventTypeFieldIndex.VaeId);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VaeName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaeName
		{
			// Only the VesVisitAuditEventTypeFieldIndex member selects the column. Renaming this
			// property does not change the mapping.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditEventTypeFieldIndex.VaeName);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VaeUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaeUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditEventTypeFieldIndex.VaeUpdatedBy);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VaeUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaeUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditEventTypeFieldIndex.VaeUpdatedOn);}
		}				
	}
}
