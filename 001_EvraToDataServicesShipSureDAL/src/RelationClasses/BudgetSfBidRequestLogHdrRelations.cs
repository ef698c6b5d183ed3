using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetSfBidRequestLogHdr. </summary>
	public class BudgetSfBidRequestLogHdrRelations
	{
		/// <summary>CTor</summary>
		public BudgetSfBidRequestLogHdrRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetSfBidRequestLogHdrEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The header lists only its detail rows; the m:1 link is defined in the detail's
			// relations class.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BudgetSfBidRequestLogDetEntityUsingSelId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between BudgetSfBidRequestLogHdrEntity and BudgetSfBidRequestLogDetEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetSfBidRequestLogHdr.SelId - BudgetSfBidRequestLogDet.SelId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfBidRequestLogDetEntityUsingSelId
		{
			get
			{
				// OneToMany with true: the header is the primary key side and owns a collection
				// named "BudgetSfBidRequestLogDets".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSfBidRequestLogDets", true);
				// The same field pair as the detail's m:1 relation, and in the same order, primary
				// key first.
				relation.AddEntityFieldPair(BudgetSfBidRequestLogHdrFields.SelId, BudgetSfBidRequestLogDetFields.SelId);


				// True here and false below, because the header holds the primary key.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfBidRequestLogHdrEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfBidRequestLogDetEntity", false);

				return relation;
			}
		}
		#endregion
	
		/// <summary>Returns a new IEntityRelation object, using the relations this object contains, with the entitytype specified as the target subtype. This
		/// method is used by DataAccessAdapter to automatically create subType joins when the query that's going to be executed contains a filter field of a subType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The header has no subtypes, so no subtype join is ever created.
			return null;
		}

		/// <summary>Returns the IEntityRelation object to the supertype of this entity, or null if there is none.</summary>
		/// <returns>IEntityRelation instance or null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetSfBidRequestLogHdrRelations
	{
		/// <summary>
		/// This shared relation is used to sync a header's collection of details.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfBidRequestLogDetEntityUsingSelIdStatic = new BudgetSfBidRequestLogHdrRelations().BudgetSfBidRequestLogDetEntityUsingSelId;

		/// <summary>CTor</summary>
		static StaticBudgetSfBidRequestLogHdrRelations()
		{
		}
	}
}
