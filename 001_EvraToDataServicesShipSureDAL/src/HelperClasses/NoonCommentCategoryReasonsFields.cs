/*
 * Exposes each column of the NoonCommentCategoryReasons entity as a static property that returns
 * an LLBLGen Pro EntityField2, for building predicates, sort clauses and projections. Every getter
 * passes its own NoonCommentCategoryReasonsFieldIndex member to EntityFieldFactory.Create and
 * casts the result to EntityField2. The class keeps no fields, so nothing is cached or shared
 * between reads.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity NoonCommentCategoryReasonsEntity</summary>
	public class NoonCommentCategoryReasonsFields
	{
		/// <summary>Creates a new NoonCommentCategoryReasonsEntity.NcrCreateddBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NcrCreateddBy
		{
			// The explicit cast throws InvalidCastException when the property is read if the
			// factory ever returns an object that is not an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentCategoryReasonsFieldIndex.NcrCreateddBy);}
		}
		/// <summary>Creates a new NoonCommentCategoryReasonsEntity.NcrCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NcrCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentCategoryReasonsFieldIndex.NcrCreatedOn);}
		}
		/// <summary>Creates a new NoonCommentCategoryReasonsEntity.NcrDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NcrDeleted
		{
			// The enum member passed must keep the property's name. Renaming only one side breaks
			// compilation, and pointing it at another existing member would compile but silently
			// return a different column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentCategoryReasonsFieldIndex.NcrDeleted);}
		}
		/// <summary>Creates a new NoonCommentCategoryReasonsEntity.NcrDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NcrDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentCategoryReasonsFieldIndex.NcrDescription);}
		}
		/// <summary>Creates a new NoonCommentCategoryReasonsEntity.NcrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NcrId
		{
			// Reading the property twice calls the factory twice, since nothing here stores the
			// result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentCategoryReasonsFieldIndex.NcrId);}
		}
		/// <summary>Creates a new NoonCommentCategoryReasonsEntity.NcrName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NcrName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentCategoryReasonsFieldIndex.NcrName);}
		}
		/// <summary>Creates a new NoonCommentCategoryReasonsEntity.NcrUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NcrUpdatedBy
		{
			// The enum index, not the property's position in this class, decides which field the
			// factory builds.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentCategoryReasonsFieldIndex.NcrUpdatedBy);}
		}
		/// <summary>Creates a new NoonCommentCategoryReasonsEntity.NcrUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NcrUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentCategoryReasonsFieldIndex.NcrUpdatedOn);}
		}
		/// <summary>Creates a new NoonCommentCategoryReasonsEntity.PlkIdNoonCommentCategory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdNoonCommentCategory
		{
			// Because the property is static, callers need no instance and can write
			// NoonCommentCategoryReasonsFields.PlkIdNoonCommentCategory wherever a field object is
			// required.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentCategoryReasonsFieldIndex.PlkIdNoonCommentCategory);}
		}
		/// <summary>Creates a new NoonCommentCategoryReasonsEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// A member added to the enum has no property here until one is written in this same
			// pattern.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentCategoryReasonsFieldIndex.Rowguid);}
		}
	}
}
