/*
 * Gives query code typed handles to the columns of JsaAttributeDetailEntity as LLBLGen
 * EntityField2 objects, for use in predicates, sort clauses and field lists. Each static getter
 * passes one JsaAttributeDetailFieldIndex member to EntityFieldFactory.Create and casts the result
 * to EntityField2. The class holds no fields and its properties have no setters, so the getters
 * are independent and can be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity JsaAttributeDetailEntity</summary>
	public class JsaAttributeDetailFields
	{
		/// <summary>Creates a new JsaAttributeDetailEntity.JadDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JadDeleted
		{
			// The enum member passed here, not the property name, picks the column, so renaming
			// the property keeps the mapping while changing the enum member changes it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaAttributeDetailFieldIndex.JadDeleted); }
		}

		/// <summary>Creates a new JsaAttributeDetailEntity.JadId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JadId
		{
			// With LLBLGen's operator overloads on EntityField2, an expression such as JadId == 42
			// builds a predicate that compares this column to 42; it does not yield a bool.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaAttributeDetailFieldIndex.JadId); }
		}

		/// <summary>Creates a new JsaAttributeDetailEntity.JadOther field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JadOther
		{
			// The explicit cast throws InvalidCastException at this access if the factory returns
			// something other than an EntityField2; a null result passes through the cast as null.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaAttributeDetailFieldIndex.JadOther); }
		}

		/// <summary>Creates a new JsaAttributeDetailEntity.JadPermitNumber field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JadPermitNumber
		{
			// The getter calls the factory on every read and caches nothing, so a query that names
			// this field several times calls Create that many times.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaAttributeDetailFieldIndex.JadPermitNumber); }
		}

		/// <summary>Creates a new JsaAttributeDetailEntity.JadPermitRequestDateTime field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JadPermitRequestDateTime
		{
			// Combining this field with | SortOperator.Ascending gives a sort clause in LLBLGen's
			// adapter API.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaAttributeDetailFieldIndex.JadPermitRequestDateTime); }
		}

		/// <summary>Creates a new JsaAttributeDetailEntity.JadUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JadUpdatedBy
		{
			// There is no setter, so callers cannot put a different field object under this name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaAttributeDetailFieldIndex.JadUpdatedBy); }
		}

		/// <summary>Creates a new JsaAttributeDetailEntity.JadUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JadUpdatedOn
		{
			// A getter for another column would take this same shape, passing its own
			// JsaAttributeDetailFieldIndex member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaAttributeDetailFieldIndex.JadUpdatedOn); }
		}

		/// <summary>Creates a new JsaAttributeDetailEntity.JadUpdatedSite field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JadUpdatedSite
		{
			// This code reads and sets nothing on any entity instance; it only produces the field
			// that describes the column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaAttributeDetailFieldIndex.JadUpdatedSite); }
		}

		/// <summary>Creates a new JsaAttributeDetailEntity.JadValidityFromDateTime field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JadValidityFromDateTime
		{
			// This field and JadValidityToDateTime are separate; filtering on both means building
			// two predicates and joining them, for example with &.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaAttributeDetailFieldIndex.JadValidityFromDateTime); }
		}

		/// <summary>Creates a new JsaAttributeDetailEntity.JadValidityToDateTime field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JadValidityToDateTime
		{
			// Each of these two getters resolves its own enum member, so swapping the members
			// would swap the columns in every query that uses them, with no compile error.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaAttributeDetailFieldIndex.JadValidityToDateTime); }
		}

		/// <summary>Creates a new JsaAttributeDetailEntity.JjdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JjdId
		{
			// The name JjdId breaks from the Jad prefix of most members here, yet it is resolved
			// in the same way, through its own enum member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaAttributeDetailFieldIndex.JjdId); }
		}

		/// <summary>Creates a new JsaAttributeDetailEntity.JslId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JslId
		{
			// Goes through the same factory call as the rest; nothing here binds it to a field of
			// the same name in another entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaAttributeDetailFieldIndex.JslId); }
		}

		/// <summary>Creates a new JsaAttributeDetailEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is also a member of VpqQuestionFields, VpqRiskRatingFields and the other
			// field classes beside this one; each is bound to its own entity through its own
			// FieldIndex enum, so the class name decides which column is meant.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaAttributeDetailFieldIndex.Rowguid); }
		}
	}
}
