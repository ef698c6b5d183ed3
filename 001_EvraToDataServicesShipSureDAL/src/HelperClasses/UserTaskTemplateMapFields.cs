/*
 * Provides an EntityField2 for each field of UserTaskTemplateMapEntity through static getters used
 * when building queries. Each getter sends its UserTaskTemplateMapFieldIndex member to
 * EntityFieldFactory.Create and casts the result. The class holds no state and calls the factory
 * again on every read. Several property names here also appear in other field classes, so the
 * class name decides which entity's field a caller gets.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserTaskTemplateMapEntity</summary>
	public class UserTaskTemplateMapFields
	{
		/// <summary>Creates a new UserTaskTemplateMapFields.RowguidField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid also exists in the other field classes. This one passes
			// UserTaskTemplateMapFieldIndex.Rowguid, so it denotes this entity's field only.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTemplateMapFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new UserTaskTemplateMapFields.UtmCancelledField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UtmCancelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTemplateMapFieldIndex.UtmCancelled); }
		}
		/// <summary>Creates a new UserTaskTemplateMapFields.UtmIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UtmId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTemplateMapFieldIndex.UtmId); }
		}
		/// <summary>Creates a new UserTaskTemplateMapFields.UtmUpdatedByField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UtmUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTemplateMapFieldIndex.UtmUpdatedBy); }
		}
		/// <summary>Creates a new UserTaskTemplateMapFields.UtmUpdatedOnField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UtmUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTemplateMapFieldIndex.UtmUpdatedOn); }
		}
		/// <summary>Creates a new UserTaskTemplateMapFields.UtpIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UtpId
		{
			// This UtpId reads from UserTaskTemplateMapFieldIndex, not UserTaskTemplateFieldIndex.
			// Choose UserTaskTemplateMapFields.UtpId or UserTaskTemplateFields.UtpId to match the
			// entity being queried.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTemplateMapFieldIndex.UtpId); }
		}
		/// <summary>Creates a new UserTaskTemplateMapFields.UttIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UttId
		{
			// A getter added after this one must use a UserTaskTemplateMapFieldIndex member,
			// matching every getter above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTemplateMapFieldIndex.UttId); }
		}

	}
}
