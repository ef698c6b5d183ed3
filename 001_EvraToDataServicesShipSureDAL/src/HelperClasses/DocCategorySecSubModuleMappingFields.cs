/*
 * Exposes each column of the DocCategorySecSubModuleMapping entity as a static property that
 * builds an LLBLGen Pro adapter field object on demand. Every getter does the same thing: it
 * passes one member of DocCategorySecSubModuleMappingFieldIndex to EntityFieldFactory.Create and
 * casts the result to EntityField2. The class has no fields, so there is no shared state and no
 * call order to respect. Callers read a property whenever they need that column's field, for
 * example to build a filter or a sort in a query.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DocCategorySecSubModuleMappingEntity</summary>
	public class DocCategorySecSubModuleMappingFields
	{
		/// <summary>Creates a new DocCategorySecSubModuleMappingEntity.DctId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DctId
		{
			// The index member, not the property name, picks the column. When adding a property,
			// copy this line and change both names together, because a mismatched pair compiles
			// fine but returns the wrong column. The global:: prefixes stop any same-named
			// namespace inside EvraTo from capturing the library and factory names.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocCategorySecSubModuleMappingFieldIndex.DctId);}
		}
		/// <summary>Creates a new DocCategorySecSubModuleMappingEntity.DsmCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsmCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocCategorySecSubModuleMappingFieldIndex.DsmCreatedBy);}
		}
		/// <summary>Creates a new DocCategorySecSubModuleMappingEntity.DsmCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsmCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocCategorySecSubModuleMappingFieldIndex.DsmCreatedOn);}
		}
		/// <summary>Creates a new DocCategorySecSubModuleMappingEntity.DsmDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsmDeleted
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocCategorySecSubModuleMappingFieldIndex.DsmDeleted);}
		}
		/// <summary>Creates a new DocCategorySecSubModuleMappingEntity.DsmId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsmId
		{
			// The explicit cast narrows whatever EntityFieldFactory.Create returns to the adapter
			// field type. If the factory produced a different field class for this index, the read
			// would fail at run time with InvalidCastException rather than at compile time.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocCategorySecSubModuleMappingFieldIndex.DsmId);}
		}
		/// <summary>Creates a new DocCategorySecSubModuleMappingEntity.DsmSearchTag field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsmSearchTag
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocCategorySecSubModuleMappingFieldIndex.DsmSearchTag);}
		}
		/// <summary>Creates a new DocCategorySecSubModuleMappingEntity.DsmSecurityRequired field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsmSecurityRequired
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocCategorySecSubModuleMappingFieldIndex.DsmSecurityRequired);}
		}
		/// <summary>Creates a new DocCategorySecSubModuleMappingEntity.DsmUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsmUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocCategorySecSubModuleMappingFieldIndex.DsmUpdatedBy);}
		}
		/// <summary>Creates a new DocCategorySecSubModuleMappingEntity.DsmUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsmUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocCategorySecSubModuleMappingFieldIndex.DsmUpdatedOn);}
		}
		/// <summary>Creates a new DocCategorySecSubModuleMappingEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every Fields class here has a Rowguid property. Which entity's Rowguid this one
			// yields is fixed by the enum type passed, DocCategorySecSubModuleMappingFieldIndex. A
			// Rowguid field taken from another Fields class would point at that other entity's
			// column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocCategorySecSubModuleMappingFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new DocCategorySecSubModuleMappingEntity.SsmId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SsmId
		{
			// The properties are listed alphabetically, which is why SsmId comes last. The list
			// order has no effect, because each column's identity comes only from its index
			// member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocCategorySecSubModuleMappingFieldIndex.SsmId);}
		}
	}
}
