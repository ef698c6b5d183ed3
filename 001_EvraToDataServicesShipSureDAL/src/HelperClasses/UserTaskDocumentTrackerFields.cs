/*
 * Gives query code an EntityField2 for each field of UserTaskDocumentTrackerEntity through static
 * getters named after the fields. Each getter passes its own UserTaskDocumentTrackerFieldIndex
 * member to EntityFieldFactory.Create and casts the result. There are no fields, no constructor
 * logic and no shared state, so the getters can be read in any order. Each read makes another
 * factory call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserTaskDocumentTrackerEntity</summary>
	public class UserTaskDocumentTrackerFields
	{
		/// <summary>Creates a new UserTaskDocumentTrackerFields.CrdIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrdId
		{
			// When one field is used several times in a single predicate or sort, keep the result
			// in a local, because each read of this property makes another factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocumentTrackerFieldIndex.CrdId); }
		}
		/// <summary>Creates a new UserTaskDocumentTrackerFields.RowguidField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocumentTrackerFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new UserTaskDocumentTrackerFields.TskIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TskId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocumentTrackerFieldIndex.TskId); }
		}
		/// <summary>Creates a new UserTaskDocumentTrackerFields.UtaCreatedByField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UtaCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocumentTrackerFieldIndex.UtaCreatedBy); }
		}
		/// <summary>Creates a new UserTaskDocumentTrackerFields.UtaCreatedOnField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UtaCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocumentTrackerFieldIndex.UtaCreatedOn); }
		}
		/// <summary>Creates a new UserTaskDocumentTrackerFields.UtaIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UtaId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocumentTrackerFieldIndex.UtaId); }
		}
		/// <summary>Creates a new UserTaskDocumentTrackerFields.UtaTypeField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UtaType
		{
			// Each getter pairs a property name with the same-named index member. If one is
			// renamed, keep the two in step: a mismatched member still compiles but returns a
			// different field under this name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocumentTrackerFieldIndex.UtaType); }
		}

	}
}
