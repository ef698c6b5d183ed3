/*
 * Maps each field of UserTaskTemplateEntity to an EntityField2 that queries can filter, sort or
 * project on. Every static getter calls EntityFieldFactory.Create with its own
 * UserTaskTemplateFieldIndex member and casts the result to EntityField2. The class keeps no
 * state, so the getters are independent and may be read in any order. Each read is a fresh factory
 * call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserTaskTemplateEntity</summary>
	public class UserTaskTemplateFields
	{
		/// <summary>Creates a new UserTaskTemplateFields.RowguidField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The cast is checked at run time, so an InvalidCastException surfaces here, not at
			// compile time, if the factory returns another type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTemplateFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new UserTaskTemplateFields.SitIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTemplateFieldIndex.SitId); }
		}
		/// <summary>Creates a new UserTaskTemplateFields.UtpDescField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UtpDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTemplateFieldIndex.UtpDesc); }
		}
		/// <summary>Creates a new UserTaskTemplateFields.UtpIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UtpId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTemplateFieldIndex.UtpId); }
		}
		/// <summary>Creates a new UserTaskTemplateFields.UtpSiteSpecificField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UtpSiteSpecific
		{
			// As with its siblings, the name of this getter matters only to callers. The field it
			// denotes comes entirely from the UserTaskTemplateFieldIndex member it passes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTemplateFieldIndex.UtpSiteSpecific); }
		}
		/// <summary>Creates a new UserTaskTemplateFields.UtpUpdatedByField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UtpUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTemplateFieldIndex.UtpUpdatedBy); }
		}
		/// <summary>Creates a new UserTaskTemplateFields.UtpUpdatedOnField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UtpUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTemplateFieldIndex.UtpUpdatedOn); }
		}

	}
}
