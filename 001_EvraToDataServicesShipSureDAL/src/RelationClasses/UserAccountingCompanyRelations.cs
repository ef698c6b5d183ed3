using EvraTo.DataServices.Shared;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UserAccountingCompany. </summary>
	public class UserAccountingCompanyRelations
	{
		/// <summary>CTor</summary>
		public UserAccountingCompanyRelations()
		{
		}

		/// <summary>Gets all relations of the UserAccountingCompanyEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call, and each relation in it is a new object from its
			// property getter, so changes a caller makes do not reach other callers.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between UserAccountingCompanyEntity and AcccompanyEntity over the 1:1 relation they have, using the relation between the fields:
		/// UserAccountingCompany.CoyId - Acccompany.CoyId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// The false flag marks this side as the FK side of the 1:1 link, and "Acccompany"
				// is the name of the navigator it fills, so it must keep matching the entity's
				// member name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Acccompany", false);
				// The PK field goes first and the FK field second; swapping them turns the join
				// direction around. Example: a UserAccountingCompany row with CoyId 5 joins the
				// Acccompany row whose CoyId is 5.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserAccountingCompanyFields.CoyId);
				// The PK side is looked up with false and the FK side with true, the reverse of
				// the 1:n relation seen from the PK side; both flags must change together with the
				// flag in the constructor.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserAccountingCompanyEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a PredicateExpression which represents a relation from the current type (i.e. UserAccountingCompanyEntity) to the subType specified (or all subtypes if subTypeEntityName is empty)</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>ready to use predicateExpression which jumps with an equi-join using the subTypeEntityName specified</returns>
		/// <remarks>Can be used with relations with an PK on UserAccountingCompanyEntity and an FK on the subtype entity or with a 1:1 relation between UserAccountingCompanyEntity and subTypeEntityName</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relations exist for this entity, so every name, including an empty one,
			// gives null.
			return null;
		}

		/// <summary>Returns a PredicateExpression which represents a relation from the current type (i.e. UserAccountingCompanyEntity) to the super type
		/// (if present). This is an equi-join between UserAccountingCompanyEntity and the super type</summary>
		/// <returns>null if no supertype is present, a LLBLGen pro ready to use predicateExpression containing the relation needed to join
		/// between the UserAccountingCompanyEntity and its super type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null means there is no supertype, so no inheritance join is added.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticUserAccountingCompanyRelations
	{
		/// <summary>
		/// This shared instance is built once, when the static class is first used, and is reused
		/// for syncing; it must not be changed, because every user of the field sees the change.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyIdStatic = new UserAccountingCompanyRelations().AcccompanyEntityUsingCoyId;

	}
}
