using EvraTo.DataServices.Shared;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UserCrewTrackerType. </summary>
	public class UserCrewTrackerTypeRelations
	{
		/// <summary>CTor</summary>
		public UserCrewTrackerTypeRelations()
		{
		}

		/// <summary>Gets all relations of the UserCrewTrackerTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// There is only one relation, and a new object is built on each call.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.UserCrewTrackerEntityUsingTkcId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between UserCrewTrackerTypeEntity and UserCrewTrackerEntity over the 1:n relation they have, using the relation between the fields:
		/// UserCrewTrackerType.TkcId - UserCrewTracker.TkcId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserCrewTrackerEntityUsingTkcId
		{
			get
			{
				// The true flag marks the PK side; "UserCrewTrackers" is a collection, because one
				// type can match many trackers, including none.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserCrewTrackers", true);
				// The PK field comes first, the same order as in the tracker-side 1:1 relation, so
				// the two describe the same join.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserCrewTrackerTypeFields.TkcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserCrewTrackerFields.TkcId);
				// The flags are reversed compared with the tracker-side relation: true for the PK
				// side and false for the FK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserCrewTrackerTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserCrewTrackerEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a PredicateExpression which represents a relation from the current type (i.e. UserCrewTrackerTypeEntity) to the subType specified (or all subtypes if subTypeEntityName is empty)</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>ready to use predicateExpression which jumps with an equi-join using the subTypeEntityName specified</returns>
		/// <remarks>Can be used with relations with an PK on UserCrewTrackerTypeEntity and an FK on the subtype entity or with a 1:1 relation between UserCrewTrackerTypeEntity and subTypeEntityName</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so every name, including an empty one, gives null.
			return null;
		}

		/// <summary>Returns a PredicateExpression which represents a relation from the current type (i.e. UserCrewTrackerTypeEntity) to the super type
		/// (if present). This is an equi-join between UserCrewTrackerTypeEntity and the super type</summary>
		/// <returns>null if no supertype is present, a LLBLGen pro ready to use predicateExpression containing the relation needed to join
		/// between the UserCrewTrackerTypeEntity and its super type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null means there is no supertype, so no inheritance join is added.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticUserCrewTrackerTypeRelations
	{
		/// <summary>
		/// This shared instance is built once and reused for syncing; it must not be changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserCrewTrackerEntityUsingTkcIdStatic = new UserCrewTrackerTypeRelations().UserCrewTrackerEntityUsingTkcId;

	}
}
