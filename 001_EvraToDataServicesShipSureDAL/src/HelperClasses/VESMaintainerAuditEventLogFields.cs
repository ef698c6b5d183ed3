namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class. Useful for doing are quick no-hassle field object creation which can be used for prefetch path definition, static field initialization or anything you can think of.</summary>
	public class VESMaintainerAuditEventLogFields
	{
		/// <summary>Creates a new RecId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecId
		{
			// All getters here pass VESMaintainerAuditEventLogFieldIndex members; the enum and
			// this class must stay in step or the factory builds a different field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VESMaintainerAuditEventLogFieldIndex.RecId);}
		}
		
		/// <summary>Creates a new RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VESMaintainerAuditEventLogFieldIndex.RoleIdentifier);}
		}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VESMaintainerAuditEventLogFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VESMaintainerAuditEventLogFieldIndex.VatId);}
		}
		
		/// <summary>Creates a new VlkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VESMaintainerAuditEventLogFieldIndex.VlkId);}
		}
		
		/// <summary>Creates a new VmlCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmlCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VESMaintainerAuditEventLogFieldIndex.VmlCreatedBy);}
		}
		
		/// <summary>Creates a new VmlCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmlCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VESMaintainerAuditEventLogFieldIndex.VmlCreatedOn);}
		}
		
		/// <summary>Creates a new VmlEvent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmlEvent
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VESMaintainerAuditEventLogFieldIndex.VmlEvent);}
		}
		
		/// <summary>Creates a new VmlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmlId
		{
			// VmlId, VmlNewId and VmlOldId are three separate indexes; choosing the wrong one
			// filters on another column without any compile error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VESMaintainerAuditEventLogFieldIndex.VmlId);}
		}
		
		/// <summary>Creates a new VmlNewId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmlNewId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VESMaintainerAuditEventLogFieldIndex.VmlNewId);}
		}
		
		/// <summary>Creates a new VmlNewValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmlNewValue
		{
			// VmlNewValue and VmlOldValue are separate fields; swapping them in a predicate still
			// compiles and gives the wrong result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VESMaintainerAuditEventLogFieldIndex.VmlNewValue);}
		}
		
		/// <summary>Creates a new VmlOldId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmlOldId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VESMaintainerAuditEventLogFieldIndex.VmlOldId);}
		}
		
		/// <summary>Creates a new VmlOldValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmlOldValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VESMaintainerAuditEventLogFieldIndex.VmlOldValue);}
		}
		
		/// <summary>Creates a new VmlUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmlUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VESMaintainerAuditEventLogFieldIndex.VmlUpdatedBy);}
		}
		
		/// <summary>Creates a new VmlUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmlUpdatedOn
		{
			// VmlUpdatedOn and VmlUpdatedUtc are two separate fields; sorting or comparing mixes
			// values if one is used in place of the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VESMaintainerAuditEventLogFieldIndex.VmlUpdatedOn);}
		}
		
		/// <summary>Creates a new VmlUpdatedUtc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmlUpdatedUtc
		{
			// Each read creates a new field object, so settings made on the returned instance do
			// not carry over to later reads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VESMaintainerAuditEventLogFieldIndex.VmlUpdatedUtc);}
		}
	}

	

}
