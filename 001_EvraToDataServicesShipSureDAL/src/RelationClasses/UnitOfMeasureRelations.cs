using EvraTo.DataServices.Shared;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UnitOfMeasure. </summary>
	public class UnitOfMeasureRelations
	{
		/// <summary>CTor</summary>
		public UnitOfMeasureRelations()
		{
		}

		/// <summary>Gets all relations of the UnitOfMeasureEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// UnitOfMeasure has no relations, so callers always receive a new, empty list; they
			// can add to it without affecting any other caller.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}
		/// <summary>Returns a PredicateExpression which represents a relation from the current type (i.e. UnitOfMeasureEntity) to the subType specified (or all subtypes if subTypeEntityName is empty)</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>ready to use predicateExpression which jumps with an equi-join using the subTypeEntityName specified</returns>
		/// <remarks>Can be used with relations with an PK on UnitOfMeasureEntity and an FK on the subtype entity or with a 1:1 relation between UnitOfMeasureEntity and subTypeEntityName</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relations exist for this entity, so this returns null for every name,
			// including an empty or null one; callers must check for null before joining.
			return null;
		}

		/// <summary>Returns a PredicateExpression which represents a relation from the current type (i.e. UnitOfMeasureEntity) to the super type
		/// (if present). This is an equi-join between UnitOfMeasureEntity and the super type</summary>
		/// <returns>null if no supertype is present, a LLBLGen pro ready to use predicateExpression containing the relation needed to join
		/// between the UnitOfMeasureEntity and its super type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null here means the entity has no supertype, so no inheritance join is added when it
			// is loaded.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticUnitOfMeasureRelations
	{
	}
}
