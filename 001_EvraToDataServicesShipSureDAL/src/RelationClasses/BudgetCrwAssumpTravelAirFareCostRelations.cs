using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpTravelAirFareCost. </summary>
	public class BudgetCrwAssumpTravelAirFareCostRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrwAssumpTravelAirFareCostRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpTravelAirFareCostEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<IEntityRelation> relations = new System.Collections.Generic.List<IEntityRelation>();
			// The air-fare cost row has three parents: a cost split-up (CtsId), an air-fare detail
			// (TrdId), and the travel header (TrhId).
			relations.Add(this.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
			relations.Add(this.BudgetCrwAssumpTravelAirFareDetEntityUsingTrdId);
			// The cost row holds TrhId directly as well as TrdId, so it can be joined to the
			// travel header without going through the air-fare detail.
			relations.Add(this.BudgetCrwAssumpTravelHdrEntityUsingTrhId);

			return relations;
		}

		
		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpTravelAirFareCostEntity and BudgetChartTemplateCostSplitUpEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpTravelAirFareCost.CtsId - BudgetChartTemplateCostSplitUp.CtsId</summary>
		public virtual IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsId
		{
			get
			{
				// The false flag marks the foreign key side. CtsId on the cost row points at
				// BudgetChartTemplateCostSplitUp.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "BudgetChartTemplateCostSplitUp", false);
				relation.AddEntityFieldPair(BudgetChartTemplateCostSplitUpFields.CtsId, BudgetCrwAssumpTravelAirFareCostFields.CtsId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelAirFareCostEntity", true);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpTravelAirFareCostEntity and BudgetCrwAssumpTravelAirFareDetEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpTravelAirFareCost.TrdId - BudgetCrwAssumpTravelAirFareDet.TrdId</summary>
		public virtual IEntityRelation BudgetCrwAssumpTravelAirFareDetEntityUsingTrdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "BudgetCrwAssumpTravelAirFareDet", false);
				// TrdId pairs the air-fare detail's primary key with the cost row's foreign key;
				// the primary key is listed first, as in every many-to-one pair here.
				relation.AddEntityFieldPair(BudgetCrwAssumpTravelAirFareDetFields.TrdId, BudgetCrwAssumpTravelAirFareCostFields.TrdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelAirFareDetEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelAirFareCostEntity", true);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpTravelAirFareCostEntity and BudgetCrwAssumpTravelHdrEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpTravelAirFareCost.TrhId - BudgetCrwAssumpTravelHdr.TrhId</summary>
		public virtual IEntityRelation BudgetCrwAssumpTravelHdrEntityUsingTrhId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "BudgetCrwAssumpTravelHdr", false);
				// TrhId is paired in the same primary-key-first order. Nothing here checks that
				// TrhId agrees with the header reached through the air-fare detail.
				relation.AddEntityFieldPair(BudgetCrwAssumpTravelHdrFields.TrhId, BudgetCrwAssumpTravelAirFareCostFields.TrhId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelHdrEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelAirFareCostEntity", true);
				
				return relation;
			}
		}
		


		#endregion

		/// <summary>Gets the relation to a sub type; this entity has no sub types.</summary>
		/// <param name="subTypeEntityName">name of the sub type entity</param>
		/// <returns>always null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the relation to the super type; this entity has no super type.</summary>
		/// <returns>always null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrwAssumpTravelAirFareCostRelations
	{
		/// <summary>
		/// Each static field comes from a separate throwaway instance, so the shared relations are
		/// all distinct objects. Callers must treat them as read-only.
		/// </summary>
		internal static readonly IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic = new BudgetCrwAssumpTravelAirFareCostRelations().BudgetChartTemplateCostSplitUpEntityUsingCtsId;
		internal static readonly IEntityRelation BudgetCrwAssumpTravelAirFareDetEntityUsingTrdIdStatic = new BudgetCrwAssumpTravelAirFareCostRelations().BudgetCrwAssumpTravelAirFareDetEntityUsingTrdId;
		internal static readonly IEntityRelation BudgetCrwAssumpTravelHdrEntityUsingTrhIdStatic = new BudgetCrwAssumpTravelAirFareCostRelations().BudgetCrwAssumpTravelHdrEntityUsingTrhId;


		/// <summary>CTor</summary>
		static StaticBudgetCrwAssumpTravelAirFareCostRelations()
		{
		}
	}
}
