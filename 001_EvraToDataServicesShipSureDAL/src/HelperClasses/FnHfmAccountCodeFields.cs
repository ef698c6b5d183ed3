using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnHfmAccountCodeEntity</summary>
	public class FnHfmAccountCodeFields
	{
		/// <summary>Creates a new FnHfmAccountCodeEntity.AccId field instance</summary>
		public static EntityField2 AccId
		{
			// Each read builds a new field object through the factory, so setting an alias or
			// expression on one instance never leaks into another query that reads this property.
			get { return (EntityField2)EntityFieldFactory.Create(FnHfmAccountCodeFieldIndex.AccId); }
		}

		/// <summary>Creates a new FnHfmAccountCodeEntity.ChhId field instance</summary>
		public static EntityField2 ChhId
		{
			// The index passed to the factory must be the member of the field index enum for this
			// entity; an index from another entity's enum would yield that entity's field.
			get { return (EntityField2)EntityFieldFactory.Create(FnHfmAccountCodeFieldIndex.ChhId); }
		}

		/// <summary>Creates a new FnHfmAccountCodeEntity.HacCreatedBy field instance</summary>
		public static EntityField2 HacCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnHfmAccountCodeFieldIndex.HacCreatedBy); }
		}

		/// <summary>Creates a new FnHfmAccountCodeEntity.HacCreatedOn field instance</summary>
		public static EntityField2 HacCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnHfmAccountCodeFieldIndex.HacCreatedOn); }
		}

		/// <summary>Creates a new FnHfmAccountCodeEntity.HacId field instance</summary>
		public static EntityField2 HacId
		{
			// Every accessor here casts to EntityField2, the adapter field type, so these fields
			// fit predicates and sort clauses built for the adapter model.
			get { return (EntityField2)EntityFieldFactory.Create(FnHfmAccountCodeFieldIndex.HacId); }
		}

		/// <summary>Creates a new FnHfmAccountCodeEntity.HacUpdatedBy field instance</summary>
		public static EntityField2 HacUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnHfmAccountCodeFieldIndex.HacUpdatedBy); }
		}

		/// <summary>Creates a new FnHfmAccountCodeEntity.HacUpdatedOn field instance</summary>
		public static EntityField2 HacUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnHfmAccountCodeFieldIndex.HacUpdatedOn); }
		}

		/// <summary>Creates a new FnHfmAccountCodeEntity.RowguId field instance</summary>
		public static EntityField2 RowguId
		{
			// Like every property in this class, this returns a fresh instance per call; keep one
			// in a local variable to reuse the same instance across a predicate and a sort.
			get { return (EntityField2)EntityFieldFactory.Create(FnHfmAccountCodeFieldIndex.RowguId); }
		}
	}
}
