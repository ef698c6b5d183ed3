namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>Implements the relations factory for the entity: WorkFlowActivity. </summary>
	public class WorkFlowActivityRelations
	{
		/// <summary>Returns all IEntityRelation objects, of this RelationFactory, in an array. Useful for sending this factory's knowledge in one single call to another formatter. </summary>
		/// <returns>IEntityRelation[] with all the relations known to this RelationFactory implementing class</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only two many-to-one parent relations exist. The list has no child collections.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.WorkflowAttributeLookupEntityUsingWalIdStatus);
			toReturn.Add(this.WorkFlowDetailEntityUsingWfdId);
			return toReturn;
		}
		

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between the following two entities: WorkFlowActivity and WorkflowAttributeLookup using a relation between WorkflowAttributeLookup.WalId and WorkFlowActivity.WalIdStatus</summary>
		public virtual IEntityRelation WorkflowAttributeLookupEntityUsingWalIdStatus
		{
			get 
			{ 
				// The status column is WalIdStatus, which refers to a WorkflowAttributeLookup row.
				// The reverse is WorkFlowActivityEntityUsingWalIdStatus in the lookup factory.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkflowAttributeLookup", false);
				relation.AddEntityFieldPair(WorkflowAttributeLookupFields.WalId, WorkFlowActivityFields.WalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkflowAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowActivityEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between the following two entities: WorkFlowActivity and WorkFlowDetail using a relation between WorkFlowDetail.WfdId and WorkFlowActivity.WfdId</summary>
		public virtual IEntityRelation WorkFlowDetailEntityUsingWfdId
		{
			get 
			{ 
				// Each activity belongs to at most one detail through WfdId. The foreign key lives
				// on the activity, so it is the side marked true.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkFlowDetail", false);
				relation.AddEntityFieldPair(WorkFlowDetailFields.WfdId, WorkFlowActivityFields.WfdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowActivityEntity", true);

				return relation;
			}
		}
		#endregion

		/// <summary>Returns the IEntityRelation instance which represents the relation with the subTypeEntityName sub type entity of the entity represented by this factory. Used for prefetch path element creation.</summary>
		/// <returns>The IEntityRelation instance. If the sub type relation isn't known in this entity relation factory, the routine will return null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Any subtype name, including null, gives null.
			switch(subTypeEntityName)
		    {
				default:
		            return null;
		    }
		}

		/// <summary>Returns the IEntityRelation instance which represents the relation to the immediate supertype for the entity represented by this factory. Returns null if the entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
