/*
 * Hands out LLBLGen EntityField2 objects for the columns of FNAttributeLookupEntity, with one
 * static read-only property per column. Each getter passes the FNAttributeLookupFieldIndex member
 * of the same name to EntityFieldFactory.Create and casts the result to EntityField2. The class
 * declares no fields and caches nothing. No getter depends on another, so they can be read any
 * number of times and in any order. Property names and enum member names match one for one, and a
 * rename on either side should keep that pairing.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FNAttributeLookupEntity</summary>
	public class FNAttributeLookupFields
	{
		/// <summary>Creates a new FNAttributeLookupEntity.FnlActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlActive
		{
			// Passes FNAttributeLookupFieldIndex.FnlActive to the factory. The explicit cast
			// throws InvalidCastException if the factory returns an object that is not an
			// EntityField2, and a null result passes through as null.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAttributeLookupFieldIndex.FnlActive); }
		}

		/// <summary>Creates a new FNAttributeLookupEntity.FnlCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlCreatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAttributeLookupFieldIndex.FnlCreatedBy); }
		}

		/// <summary>Creates a new FNAttributeLookupEntity.FnlCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlCreatedOn
		{
			// FnlCreatedOn, like every getter here, calls the factory on each read instead of
			// keeping a stored field in this class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAttributeLookupFieldIndex.FnlCreatedOn); }
		}

		/// <summary>Creates a new FNAttributeLookupEntity.FnlDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlDescription
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAttributeLookupFieldIndex.FnlDescription); }
		}

		/// <summary>Creates a new FNAttributeLookupEntity.FnlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlId
		{
			// FnlId reaches the factory through the enum member of the same name. Renaming only
			// the property leaves the enum as it is, and the two would no longer line up by name.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAttributeLookupFieldIndex.FnlId); }
		}

		/// <summary>Creates a new FNAttributeLookupEntity.FnlLookupCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlLookupCode
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAttributeLookupFieldIndex.FnlLookupCode); }
		}

		/// <summary>Creates a new FNAttributeLookupEntity.FnlName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlName
		{
			// FnlName has its own index member, separate from FnlDescription and FnlLookupCode, so
			// each getter selects only its own column.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAttributeLookupFieldIndex.FnlName); }
		}

		/// <summary>Creates a new FNAttributeLookupEntity.FnlSortOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlSortOrder
		{
			// FnlSortOrder is only named here as a field. This class does not read, compare or
			// order any values itself.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAttributeLookupFieldIndex.FnlSortOrder); }
		}

		/// <summary>Creates a new FNAttributeLookupEntity.FnlUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAttributeLookupFieldIndex.FnlUpdatedBy); }
		}

		/// <summary>Creates a new FNAttributeLookupEntity.FnlUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAttributeLookupFieldIndex.FnlUpdatedOn); }
		}

		/// <summary>Creates a new FNAttributeLookupEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is declared in each field class in this document. This one is built from
			// FNAttributeLookupFieldIndex, so it refers to this entity's column and not to the
			// same-named column of another entity.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAttributeLookupFieldIndex.Rowguid); }
		}
	}
}
