namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>A strongly typed helper class for the database schema,tablefields. Useful for doing comparisons, making it easy to create type safe elementary predicates.</summary>
	public class RENTEVIAAuditLogEventTypeFields
	{
		/// <summary>Creates a new EntityField object which can point to the field 'EceCreatedBy' in the RENTEVIAAuditLogEventType entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EceCreatedBy
{
			// The cast fails at run time if the factory returns a field that is not an
			// EntityField2 for this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogEventTypeFieldIndex.EceCreatedBy); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EceCreatedOn' in the RENTEVIAAuditLogEventType entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EceCreatedOn
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogEventTypeFieldIndex.EceCreatedOn); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EceId' in the RENTEVIAAuditLogEventType entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EceId
{
			// EceId in this class is taken from RENTEVIAAuditLogEventTypeFieldIndex, so it refers to
			// this entity's column and not to the same-named field in RENTEVIAAuditLogFields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogEventTypeFieldIndex.EceId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EceName' in the RENTEVIAAuditLogEventType entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EceName
{
			// The factory is called on each read. Keep the returned field if the same EceName
			// field is used in more than one place.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogEventTypeFieldIndex.EceName); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EceUpdatedBy' in the RENTEVIAAuditLogEventType entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EceUpdatedBy
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogEventTypeFieldIndex.EceUpdatedBy); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EceUpdatedOn' in the RENTEVIAAuditLogEventType entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EceUpdatedOn
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogEventTypeFieldIndex.EceUpdatedOn); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'Rowguid' in the RENTEVIAAuditLogEventType entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogEventTypeFieldIndex.Rowguid); }
		}
	}
}
