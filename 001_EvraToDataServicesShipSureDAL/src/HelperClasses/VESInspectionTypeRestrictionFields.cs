/*
 * Exposes the columns of VESInspectionTypeRestrictionEntity as LLBLGen EntityField2 objects for
 * building queries against that entity. Every getter hands one
 * VESInspectionTypeRestrictionFieldIndex member to EntityFieldFactory.Create and casts what comes
 * back, so the enum member chosen in each getter is the only link between a property and its
 * column. The class keeps no state and its properties have no setters, so reading one has no
 * effect on another.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VESInspectionTypeRestrictionEntity</summary>
	public class VESInspectionTypeRestrictionFields
	{
		/// <summary>Creates a new VESInspectionTypeRestrictionEntity.IalIdMathematicalOperator field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdMathematicalOperator
		{
			// Two names here begin with Ial; each getter passes its own enum member, so they
			// remain distinct columns despite the shared prefix.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESInspectionTypeRestrictionFieldIndex.IalIdMathematicalOperator); }
		}

		/// <summary>Creates a new VESInspectionTypeRestrictionEntity.IalIdRestrictionType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdRestrictionType
		{
			// A comparison such as IalIdRestrictionType == 3 uses LLBLGen's operator overloads on
			// EntityField2 to produce a predicate on this column, not a boolean.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESInspectionTypeRestrictionFieldIndex.IalIdRestrictionType); }
		}

		/// <summary>Creates a new VESInspectionTypeRestrictionEntity.ItrCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItrCreatedBy
		{
			// The factory runs on every read and nothing is cached here, so holding the returned
			// field in a local avoids repeated Create calls within one query.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESInspectionTypeRestrictionFieldIndex.ItrCreatedBy); }
		}

		/// <summary>Creates a new VESInspectionTypeRestrictionEntity.ItrCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItrCreatedOn
		{
			// Because of the explicit cast, a factory result of another type fails here with
			// InvalidCastException instead of later while the query runs.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESInspectionTypeRestrictionFieldIndex.ItrCreatedOn); }
		}

		/// <summary>Creates a new VESInspectionTypeRestrictionEntity.ItrDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItrDate
		{
			// ItrDate is a separate column from ItrCreatedOn and ItrUpdatedOn; choosing the wrong
			// one in a filter still compiles, since all three return EntityField2.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESInspectionTypeRestrictionFieldIndex.ItrDate); }
		}

		/// <summary>Creates a new VESInspectionTypeRestrictionEntity.ItrDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItrDeleted
		{
			// Only the enum member decides the column; renaming this property would leave every
			// query on the same column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESInspectionTypeRestrictionFieldIndex.ItrDeleted); }
		}

		/// <summary>Creates a new VESInspectionTypeRestrictionEntity.ItrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItrId
		{
			// Appending | SortOperator.Ascending to this field gives a sort clause in LLBLGen's
			// adapter API.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESInspectionTypeRestrictionFieldIndex.ItrId); }
		}

		/// <summary>Creates a new VESInspectionTypeRestrictionEntity.ItrUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItrUpdatedBy
		{
			// Pairs with ItrUpdatedOn below; the two are resolved independently, so either can be
			// used alone in a predicate.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESInspectionTypeRestrictionFieldIndex.ItrUpdatedBy); }
		}

		/// <summary>Creates a new VESInspectionTypeRestrictionEntity.ItrUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItrUpdatedOn
		{
			// Like every getter here, this reads or sets no value on an entity instance; it only
			// describes the column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESInspectionTypeRestrictionFieldIndex.ItrUpdatedOn); }
		}

		/// <summary>Creates a new VESInspectionTypeRestrictionEntity.ItrValue field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItrValue
		{
			// ItrValue, ItrValueBit and ItrValueText are three distinct fields; a query over more
			// than one of them must join separate predicates, for example with & or |.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESInspectionTypeRestrictionFieldIndex.ItrValue); }
		}

		/// <summary>Creates a new VESInspectionTypeRestrictionEntity.ItrValueBit field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItrValueBit
		{
			// The EntityField2 return type says nothing to the compiler about this column's data
			// type, so a mismatched comparison value is not caught at compile time.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESInspectionTypeRestrictionFieldIndex.ItrValueBit); }
		}

		/// <summary>Creates a new VESInspectionTypeRestrictionEntity.ItrValueText field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItrValueText
		{
			// Resolved through its own enum member like its two neighbours; swapping members among
			// these getters would swap columns in every query that uses them.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESInspectionTypeRestrictionFieldIndex.ItrValueText); }
		}

		/// <summary>Creates a new VESInspectionTypeRestrictionEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid also exists in the other field classes beside this one; the class name
			// selects which entity's column is meant.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESInspectionTypeRestrictionFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new VESInspectionTypeRestrictionEntity.VgtId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VgtId
		{
			// VgtId is also a member of VPQVesTypeQuestionMappingFields; the two are bound to
			// different entities through their own enum types.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESInspectionTypeRestrictionFieldIndex.VgtId); }
		}

		/// <summary>Creates a new VESInspectionTypeRestrictionEntity.VrpId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrpId
		{
			// Resolved like the rest; nothing here relates it to any field of another entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESInspectionTypeRestrictionFieldIndex.VrpId); }
		}

		/// <summary>Creates a new VESInspectionTypeRestrictionEntity.VtyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId
		{
			// VtyId also appears in VPQVesTypeQuestionMappingFields; a predicate that compares the
			// two columns has to name both classes explicitly.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESInspectionTypeRestrictionFieldIndex.VtyId); }
		}
	}
}
