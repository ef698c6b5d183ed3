using EvraTo.DataServices.Shared;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UserCrewTracker. </summary>
	public class UserCrewTrackerRelations
	{
		/// <summary>CTor</summary>
		public UserCrewTrackerRelations()
		{
		}

		/// <summary>Gets all relations of the UserCrewTrackerEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds three 1:1 links from the tracker row, each built as a new object on
			// every call.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.UserCrewTrackerTypeEntityUsingTkcId);
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between UserCrewTrackerEntity and CompanyEntity over the 1:1 relation they have, using the relation between the fields:
		/// UserCrewTracker.CmpId - Company.CmpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// The tracker holds the CmpId FK (false); "Company" must keep matching the
				// navigator member name on the entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Company", false);
				// The PK field comes first and the FK second. Example: a tracker with CmpId 7
				// joins the Company row whose CmpId is 7.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserCrewTrackerFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserCrewTrackerEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between UserCrewTrackerEntity and UserCrewTrackerTypeEntity over the 1:1 relation they have, using the relation between the fields:
		/// UserCrewTracker.TkcId - UserCrewTrackerType.TkcId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserCrewTrackerTypeEntityUsingTkcId
		{
			get
			{
				// "UserCrewTrackerType" is the 1:1 navigator; the reverse 1:n relation is
				// UserCrewTrackerEntityUsingTkcId in UserCrewTrackerTypeRelations, and the two
				// must stay consistent.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "UserCrewTrackerType", false);
				// Example: a tracker with TkcId 2 joins the type row whose TkcId is 2.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserCrewTrackerTypeFields.TkcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserCrewTrackerFields.TkcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserCrewTrackerTypeEntity", false);
				// The FK side is looked up with true and the PK side with false, matching the
				// false flag in the constructor.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserCrewTrackerEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between UserCrewTrackerEntity and UserDetailEntity over the 1:1 relation they have, using the relation between the fields:
		/// UserCrewTracker.UsrId - UserDetail.UsrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "UserDetail", false);
				// UsrId links the tracker to exactly one UserDetail row through the single
				// "UserDetail" navigator.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserCrewTrackerFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserCrewTrackerEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a PredicateExpression which represents a relation from the current type (i.e. UserCrewTrackerEntity) to the subType specified (or all subtypes if subTypeEntityName is empty)</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>ready to use predicateExpression which jumps with an equi-join using the subTypeEntityName specified</returns>
		/// <remarks>Can be used with relations with an PK on UserCrewTrackerEntity and an FK on the subtype entity or with a 1:1 relation between UserCrewTrackerEntity and subTypeEntityName</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so every name, including an empty one, gives null.
			return null;
		}

		/// <summary>Returns a PredicateExpression which represents a relation from the current type (i.e. UserCrewTrackerEntity) to the super type
		/// (if present). This is an equi-join between UserCrewTrackerEntity and the super type</summary>
		/// <returns>null if no supertype is present, a LLBLGen pro ready to use predicateExpression containing the relation needed to join
		/// between the UserCrewTrackerEntity and its super type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null means there is no supertype, so no inheritance join is added.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticUserCrewTrackerRelations
	{
		/// <summary>
		/// Each field creates its own relations instance once, at type initialization; these shared
		/// relations must not be changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new UserCrewTrackerRelations().CompanyEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserCrewTrackerTypeEntityUsingTkcIdStatic = new UserCrewTrackerRelations().UserCrewTrackerTypeEntityUsingTkcId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingUsrIdStatic = new UserCrewTrackerRelations().UserDetailEntityUsingUsrId;

	}
}
