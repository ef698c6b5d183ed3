namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>A strongly typed helper class for the database schema,tablefields. Useful for doing comparisons, making it easy to create type safe elementary predicates.</summary>
	public class RENTEVIAAuditLogFields
	{
		/// <summary>Creates a new EntityField object which can point to the field 'EalId' in the RENTEVIAAuditLog entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalId
{
			// The RENTEVIAAuditLog getters follow the same per-access factory call. Holding a returned
			// field reuses that instance, while reading the property again goes back to the
			// factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogFieldIndex.EalId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EceId' in the RENTEVIAAuditLog entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EceId
{
			// EceId here comes from RENTEVIAAuditLogFieldIndex, while the EceId in
			// RENTEVIAAuditLogEventTypeFields comes from RENTEVIAAuditLogEventTypeFieldIndex. A relation
			// between the two entities needs both fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogFieldIndex.EceId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EclCreatedBy' in the RENTEVIAAuditLog entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EclCreatedBy
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogFieldIndex.EclCreatedBy); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EclCreatedOn' in the RENTEVIAAuditLog entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EclCreatedOn
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogFieldIndex.EclCreatedOn); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EclDescription' in the RENTEVIAAuditLog entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EclDescription
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogFieldIndex.EclDescription); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EclId' in the RENTEVIAAuditLog entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EclId
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogFieldIndex.EclId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EclNewValue' in the RENTEVIAAuditLog entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EclNewValue
{
			// EclNewValue and EclOldValue are separate fields. A filter for changed rows has to
			// compare them explicitly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogFieldIndex.EclNewValue); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EclOldValue' in the RENTEVIAAuditLog entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EclOldValue
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogFieldIndex.EclOldValue); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EclUpdatedBy' in the RENTEVIAAuditLog entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EclUpdatedBy
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogFieldIndex.EclUpdatedBy); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EclUpdatedOn' in the RENTEVIAAuditLog entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EclUpdatedOn
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogFieldIndex.EclUpdatedOn); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'EdlId' in the RENTEVIAAuditLog entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EdlId
{
			// EdlId, EalId and EclId map to distinct enum members of this entity, so each selects
			// a different column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogFieldIndex.EdlId); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'RoleIdentifier' in the RENTEVIAAuditLog entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogFieldIndex.RoleIdentifier); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'Rowguid' in the RENTEVIAAuditLog entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogFieldIndex.Rowguid); }
		}
		
		/// <summary>Creates a new EntityField object which can point to the field 'VesId' in the RENTEVIAAuditLog entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RENTEVIAAuditLogFieldIndex.VesId); }
		}
	}
}
