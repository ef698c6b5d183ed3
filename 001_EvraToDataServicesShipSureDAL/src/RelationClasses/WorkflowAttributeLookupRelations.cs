namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>Implements the relations factory for the entity: WorkflowAttributeLookup. </summary>
	public class WorkflowAttributeLookupRelations
	{
		/// <summary>Returns all IEntityRelation objects, of this RelationFactory, in an array. Useful for sending this factory's knowledge in one single call to another formatter. </summary>
		/// <returns>IEntityRelation[] with all the relations known to this RelationFactory implementing class</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All four entries are OneToMany relations keyed on WalId. Two of them point to
			// WorkFlowDetail through different columns.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.EnvmanRectypeEntityUsingWalIdWorkflowTemplate);
			toReturn.Add(this.WorkFlowActivityEntityUsingWalIdStatus);
			toReturn.Add(this.WorkFlowDetailEntityUsingWalIdWorkflowModule);
			toReturn.Add(this.WorkFlowDetailEntityUsingWalIdTemplate);
			return toReturn;
		}
		

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between the following two entities: WorkflowAttributeLookup and EnvmanRectype using a relation between WorkflowAttributeLookup.WalId and EnvmanRectype.WalIdWorkflowTemplate</summary>
		public virtual IEntityRelation EnvmanRectypeEntityUsingWalIdWorkflowTemplate
		{
			get 
			{ 
				// EnvmanRectype refers to a lookup row through WalIdWorkflowTemplate. The lookup
				// is the primary key side, so the pkSide info is marked true.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanRectypes", true);
				relation.AddEntityFieldPair(WorkflowAttributeLookupFields.WalId, EnvmanRectypeFields.WalIdWorkflowTemplate);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkflowAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanRectypeEntity", false);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between the following two entities: WorkflowAttributeLookup and WorkFlowActivity using a relation between WorkflowAttributeLookup.WalId and WorkFlowActivity.WalIdStatus</summary>
		public virtual IEntityRelation WorkFlowActivityEntityUsingWalIdStatus
		{
			get 
			{ 
				// This is the reverse of the activity factory's status relation, with the same
				// WalId to WalIdStatus pair and the navigator "WorkFlowActivities".
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkFlowActivities", true);
				relation.AddEntityFieldPair(WorkflowAttributeLookupFields.WalId, WorkFlowActivityFields.WalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkflowAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowActivityEntity", false);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between the following two entities: WorkflowAttributeLookup and WorkFlowDetail using a relation between WorkflowAttributeLookup.WalId and WorkFlowDetail.WalIdWorkflowModule</summary>
		public virtual IEntityRelation WorkFlowDetailEntityUsingWalIdWorkflowModule
		{
			get 
			{ 
				// The module and template relations join the same two entities. Only the foreign
				// key column and the navigator name tell them apart, so swapping either one would
				// mix up the two collections.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkFlowDetails", true);
				relation.AddEntityFieldPair(WorkflowAttributeLookupFields.WalId, WorkFlowDetailFields.WalIdWorkflowModule);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkflowAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowDetailEntity", false);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between the following two entities: WorkflowAttributeLookup and WorkFlowDetail using a relation between WorkflowAttributeLookup.WalId and WorkFlowDetail.WalIdTemplate</summary>
		public virtual IEntityRelation WorkFlowDetailEntityUsingWalIdTemplate
		{
			get 
			{ 
				// The navigator "WorkFlowDetailsTemplate" is kept separate from "WorkFlowDetails"
				// so the two collections on the lookup do not clash.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkFlowDetailsTemplate", true);
				relation.AddEntityFieldPair(WorkflowAttributeLookupFields.WalId, WorkFlowDetailFields.WalIdTemplate);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkflowAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowDetailEntity", false);

				return relation;
			}
		}
		#endregion

		/// <summary>Returns the IEntityRelation instance which represents the relation with the subTypeEntityName sub type entity of the entity represented by this factory. Used for prefetch path element creation.</summary>
		/// <returns>The IEntityRelation instance. If the sub type relation isn't known in this entity relation factory, the routine will return null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Having no cases here means prefetch paths can never resolve a subtype through this
			// factory.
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
