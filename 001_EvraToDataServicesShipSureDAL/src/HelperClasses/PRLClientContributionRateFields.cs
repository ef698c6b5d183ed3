/*
 * Supplies LLBLGen adapter field objects for the sixteen columns of
 * PRLClientContributionRateEntity, with one static property per column, listed alphabetically.
 * Every getter passes the same-named member of PRLClientContributionRateFieldIndex to
 * EntityFieldFactory.Create and casts the result to EntityField2. Callers use these objects to
 * name this entity's columns in predicates, sort clauses or projections. The class has no fields
 * and caches nothing, so each property read is a separate factory call and the order of the
 * properties has no effect on behaviour.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLClientContributionRateEntity</summary>
	public class PRLClientContributionRateFields
	{
		/// <summary>Creates a new PRLClientContributionRateEntity.CcaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcaId
		{
			// Reading CcaId twice calls the factory twice. Code that uses one field in several
			// places of a query can keep the returned object in a local.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientContributionRateFieldIndex.CcaId);}
		}
		/// <summary>Creates a new PRLClientContributionRateEntity.CliId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliId
		{
			// With LLBLGen's operator overloads, an expression such as CliId == someValue builds a
			// predicate object rather than a bool. It belongs in a filter, not in an if statement.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientContributionRateFieldIndex.CliId);}
		}
		/// <summary>Creates a new PRLClientContributionRateEntity.CurId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientContributionRateFieldIndex.CurId);}
		}
		/// <summary>Creates a new PRLClientContributionRateEntity.NatId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientContributionRateFieldIndex.NatId);}
		}
		/// <summary>Creates a new PRLClientContributionRateEntity.PalIdValueCategory field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalIdValueCategory
		{
			// PalIdValueCategory passes its name through unchanged, so the enum must hold a member
			// spelled exactly this way for the class to compile.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientContributionRateFieldIndex.PalIdValueCategory);}
		}
		/// <summary>Creates a new PRLClientContributionRateEntity.PcrCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcrCancelled
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientContributionRateFieldIndex.PcrCancelled);}
		}
		/// <summary>Creates a new PRLClientContributionRateEntity.PcrContributionValue field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcrContributionValue
		{
			// The explicit cast fails with InvalidCastException when the property is read, not at
			// compile time, if Create returns an object that is not an EntityField2.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientContributionRateFieldIndex.PcrContributionValue);}
		}
		/// <summary>Creates a new PRLClientContributionRateEntity.PcrCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcrCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientContributionRateFieldIndex.PcrCreatedBy);}
		}
		/// <summary>Creates a new PRLClientContributionRateEntity.PcrCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcrCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientContributionRateFieldIndex.PcrCreatedOn);}
		}
		/// <summary>Creates a new PRLClientContributionRateEntity.PcrFormula field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcrFormula
		{
			// global:: anchors both SD.LLBLGen and EvraTo.DataServices at the root namespace. A
			// nested namespace or type named SD or EvraTo therefore cannot change which type or
			// factory these getters bind to.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientContributionRateFieldIndex.PcrFormula);}
		}
		/// <summary>Creates a new PRLClientContributionRateEntity.PcrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcrId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientContributionRateFieldIndex.PcrId);}
		}
		/// <summary>Creates a new PRLClientContributionRateEntity.PcrIsProrata field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcrIsProrata
		{
			// PcrIsProrata, like its neighbours, is matched to its column only by the enum member
			// written in this getter, not by its position in the class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientContributionRateFieldIndex.PcrIsProrata);}
		}
		/// <summary>Creates a new PRLClientContributionRateEntity.PcrUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcrUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientContributionRateFieldIndex.PcrUpdatedBy);}
		}
		/// <summary>Creates a new PRLClientContributionRateEntity.PcrUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcrUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientContributionRateFieldIndex.PcrUpdatedOn);}
		}
		/// <summary>Creates a new PRLClientContributionRateEntity.PsnId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId
		{
			// PsnId and CliId also appear in other field classes. The getter here passes this
			// entity's own enum, so the returned field belongs to PRLClientContributionRateEntity
			// and not to another entity with a column of the same name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientContributionRateFieldIndex.PsnId);}
		}
		/// <summary>Creates a new PRLClientContributionRateEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid ends the list. Because this class names every property by hand and does not
			// read the enum, a new column needs both a matching enum member and a property here in
			// the same form.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientContributionRateFieldIndex.Rowguid);}
		}
	}
}
