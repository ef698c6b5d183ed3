using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetSfBidRequestLogDet. </summary>
	public class BudgetSfBidRequestLogDetRelations
	{
		/// <summary>CTor</summary>
		public BudgetSfBidRequestLogDetRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetSfBidRequestLogDetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The detail row belongs to exactly one header, so its only relation points up to it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BudgetSfBidRequestLogHdrEntityUsingSelId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between BudgetSfBidRequestLogDetEntity and BudgetSfBidRequestLogHdrEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSfBidRequestLogDet.SelId - BudgetSfBidRequestLogHdr.SelId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfBidRequestLogHdrEntityUsingSelId
		{
			get
			{
				// ManyToOne with false: the detail row holds the foreign key SelId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetSfBidRequestLogHdr", false);
				// The header's SelId comes first as primary key and the detail's SelId second as
				// foreign key.
				relation.AddEntityFieldPair(BudgetSfBidRequestLogHdrFields.SelId, BudgetSfBidRequestLogDetFields.SelId);


				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfBidRequestLogHdrEntity", false);
				// This is the mirror of the header's 1:n relation; both must pair the same fields
				// or sync between them goes wrong.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfBidRequestLogDetEntity", true);

				return relation;
			}
		}
		#endregion
	
		/// <summary>Returns a new IEntityRelation object, using the relations this object contains, with the entitytype specified as the target subtype. This
		/// method is used by DataAccessAdapter to automatically create subType joins when the query that's going to be executed contains a filter field of a subType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist for this entity, so this stays null.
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
	internal static class StaticBudgetSfBidRequestLogDetRelations
	{
		/// <summary>
		/// This shared instance is used when a detail row is synced with its header.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfBidRequestLogHdrEntityUsingSelIdStatic = new BudgetSfBidRequestLogDetRelations().BudgetSfBidRequestLogHdrEntityUsingSelId;

		/// <summary>CTor</summary>
		static StaticBudgetSfBidRequestLogDetRelations()
		{
		}
	}
}
