using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetOptionStatusHistory. </summary>
	public class BudgetOptionStatusHistoryRelations
	{
		/// <summary>CTor</summary>
		public BudgetOptionStatusHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetOptionStatusHistoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The history row points to two parents, so both m:1 relations are listed and a query
			// may join either one.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBudId);
			toReturn.Add(this.BudgetBudgetOptionStatuEntityUsingBosId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between BudgetOptionStatusHistoryEntity and BudgetBudgetOptionEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetOptionStatusHistory.BudId - BudgetBudgetOption.BudId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get
			{
				// False marks the history row as the foreign key side of its link to the budget
				// option.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
				// BudId on the history row must match an existing budget option key for the join
				// to return the parent.
				relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetOptionStatusHistoryFields.BudId);


				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetOptionStatusHistoryEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetOptionStatusHistoryEntity and BudgetBudgetOptionStatuEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetOptionStatusHistory.BosId - BudgetBudgetOptionStatu.BosId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionStatuEntityUsingBosId
		{
			get
			{
				// The navigator name here is "BudgetBudgetOptionStatu", spelled as the entity name
				// is, and it must stay the same as the entity's property.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOptionStatu", false);
				// The status table's primary key comes first and the history row's foreign key
				// second; keep this order whenever fields change.
				relation.AddEntityFieldPair(BudgetBudgetOptionStatuFields.BosId, BudgetOptionStatusHistoryFields.BosId);


				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionStatuEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetOptionStatusHistoryEntity", true);

				return relation;
			}
		}
		#endregion
	
		/// <summary>Returns a new IEntityRelation object, using the relations this object contains, with the entitytype specified as the target subtype. This
		/// method is used by DataAccessAdapter to automatically create subType joins when the query that's going to be executed contains a filter field of a subType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Neither side of these relations has subtypes, so this is always null.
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
	internal static class StaticBudgetOptionStatusHistoryRelations
	{
		/// <summary>
		/// Each static field makes its own throwaway instance only to read one relation, and then
		/// keeps that relation for the life of the program.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetOptionStatusHistoryRelations().BudgetBudgetOptionEntityUsingBudId;
		/// <summary>
		/// This one is shared by every sync of a history row with its status, so it must not be
		/// changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionStatuEntityUsingBosIdStatic = new BudgetOptionStatusHistoryRelations().BudgetBudgetOptionStatuEntityUsingBosId;

		/// <summary>CTor</summary>
		static StaticBudgetOptionStatusHistoryRelations()
		{
		}
	}
}
