/*
 * Provides LLBLGen EntityField2 handles for the columns of VpqQuestionEntity, for use in filters,
 * sorts and field lists over that entity. Each static getter passes one VpqQuestionFieldIndex
 * member to EntityFieldFactory.Create and casts the result, and that enum member alone ties the
 * property to its column. The class holds no state and has no setters, so the getters do not
 * affect each other and can be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VpqQuestionEntity</summary>
	public class VpqQuestionFields
	{
		/// <summary>Creates a new VpqQuestionEntity.IsApplicableForAll field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsApplicableForAll
		{
			// With LLBLGen's operator overloads, IsApplicableForAll == true forms a predicate on
			// this column rather than a bool.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.IsApplicableForAll); }
		}

		/// <summary>Creates a new VpqQuestionEntity.NtyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtyId
		{
			// The factory runs on each read; nothing here caches the result.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.NtyId); }
		}

		/// <summary>Creates a new VpqQuestionEntity.RitId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RitId
		{
			// RitId is also a member of VpqRiskRatingFields and VpqRiskRatingAdjustmentFields;
			// each is bound to its own entity, so the class name picks the column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.RitId); }
		}

		/// <summary>Creates a new VpqQuestionEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid also appears in every other field class beside this one, each resolved
			// through its own enum type.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new VpqQuestionEntity.ViqChapter field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViqChapter
		{
			// The explicit cast throws InvalidCastException at this access if the factory returns
			// another type.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.ViqChapter); }
		}

		/// <summary>Creates a new VpqQuestionEntity.ViqDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViqDescription
		{
			// Renaming this property keeps queries on the same column, since only the enum member
			// selects it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.ViqDescription); }
		}

		/// <summary>Creates a new VpqQuestionEntity.ViqHighRiskChapter5 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViqHighRiskChapter5
		{
			// The five ViqHighRisk fields starting here are separate columns; a filter over
			// several of them must join their predicates, for example with | or &.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.ViqHighRiskChapter5); }
		}

		/// <summary>Creates a new VpqQuestionEntity.ViqHighRiskChem field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViqHighRiskChem
		{
			// Resolved through its own enum member; swapping members among these similar getters
			// would swap columns in every query using them.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.ViqHighRiskChem); }
		}

		/// <summary>Creates a new VpqQuestionEntity.ViqHighRiskLng field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViqHighRiskLng
		{
			// Same factory call and cast as its neighbours; the return type does not carry the
			// column's data type.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.ViqHighRiskLng); }
		}

		/// <summary>Creates a new VpqQuestionEntity.ViqHighRiskLpg field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViqHighRiskLpg
		{
			// No setter exists, so callers cannot replace this field under this name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.ViqHighRiskLpg); }
		}

		/// <summary>Creates a new VpqQuestionEntity.ViqHighRiskOil field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViqHighRiskOil
		{
			// Last of the ViqHighRisk group; like the others it is resolved independently of them.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.ViqHighRiskOil); }
		}

		/// <summary>Creates a new VpqQuestionEntity.ViqId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViqId
		{
			// ViqId also appears in VPQVesTypeQuestionMappingFields; the two are bound to
			// different entities through their own enum types.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.ViqId); }
		}

		/// <summary>Creates a new VpqQuestionEntity.ViqIncludeInStats field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViqIncludeInStats
		{
			// Appending | SortOperator.Ascending to this field gives a sort clause in LLBLGen's
			// adapter API.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.ViqIncludeInStats); }
		}

		/// <summary>Creates a new VpqQuestionEntity.ViqQuestionNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViqQuestionNo
		{
			// ViqQuestionNo and ViqQuestionNum below are distinct fields with distinct enum
			// members; picking the wrong one still compiles.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.ViqQuestionNo); }
		}

		/// <summary>Creates a new VpqQuestionEntity.ViqQuestionNum field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViqQuestionNum
		{
			// Resolved through its own enum member, separate from ViqQuestionNo above.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.ViqQuestionNum); }
		}

		/// <summary>Creates a new VpqQuestionEntity.ViqQuestionPart field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViqQuestionPart
		{
			// This code reads or writes no entity value; it only returns the field that describes
			// the column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.ViqQuestionPart); }
		}

		/// <summary>Creates a new VpqQuestionEntity.ViqQuestionText field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViqQuestionText
		{
			// An expression such as ViqQuestionText % "x" would use LLBLGen's like-operator
			// overload on this field to form a predicate.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.ViqQuestionText); }
		}

		/// <summary>Creates a new VpqQuestionEntity.ViqScore field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViqScore
		{
			// A comparison such as ViqScore >= 5 produces a predicate on this column through
			// operator overloads.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.ViqScore); }
		}

		/// <summary>Creates a new VpqQuestionEntity.ViqTmsakpi field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViqTmsakpi
		{
			// Built the same way as every other getter in the class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.ViqTmsakpi); }
		}

		/// <summary>Creates a new VpqQuestionEntity.ViqType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViqType
		{
			// Enum member and property name match here; a mismatch would send queries to another
			// column with no compile error.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.ViqType); }
		}

		/// <summary>Creates a new VpqQuestionEntity.ViqVersion field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViqVersion
		{
			// Each read calls Create again; store the result in a local if it is used several
			// times in one query.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.ViqVersion); }
		}

		/// <summary>Creates a new VpqQuestionEntity.VpqIsDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpqIsDeleted
		{
			// Like every getter here, this is independent of the others and can be read on its
			// own.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VpqQuestionFieldIndex.VpqIsDeleted); }
		}
	}
}
