using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: WorkFlowDetail. </summary>
	public class WorkFlowDetailRelations
	{ 
		/// <summary>CTor</summary>
		public WorkFlowDetailRelations()
		{
		}

		/// <summary>Gets all relations of the WorkFlowDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>IEntityRelation[]</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A fresh list and fresh relation objects are built on each call, so callers may
			// modify the result without affecting other callers or the shared static instances.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.WorkFlowActivityEntityUsingWfdId);
			toReturn.Add(this.WorkflowAttributeLookupEntityUsingWalIdWorkflowModule);
			toReturn.Add(this.WorkflowAttributeLookupEntityUsingWalIdTemplate);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between WorkFlowDetailEntity and WorkFlowActivityEntity over the 1:n relation they have, using the relation between the fields:
		/// WorkFlowDetail.WfdId - WorkFlowActivity.WfdId
		/// </summary>
		public virtual IEntityRelation WorkFlowActivityEntityUsingWfdId
		{
			get
			{
				// The third argument is true because this side holds the primary key. WfdId on
				// WorkFlowDetail is matched against the foreign key of the same name on
				// WorkFlowActivity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "WorkFlowActivities", true);
				// The field pair order is PK field first, then FK field. In a 1:n relation the PK
				// belongs to this entity, so WorkFlowDetailFields comes first.
				relation.AddEntityFieldPair(WorkFlowDetailFields.WfdId, WorkFlowActivityFields.WfdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowActivityEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkFlowDetailEntity and WorkflowAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkFlowDetail.WalIdWorkflowModule - WorkflowAttributeLookup.WalId
		/// </summary>
		public virtual IEntityRelation WorkflowAttributeLookupEntityUsingWalIdWorkflowModule
		{
			get
			{
				// The third argument is false because this entity holds the foreign key.
				// "WorkflowAttributeLookup" is the navigator name, and it must differ from the
				// template navigator's name because both relations target the same entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "WorkflowAttributeLookup", false);
				// In a m:1 relation the PK field of the lookup comes first and this entity's FK
				// second, the reverse of the 1:n order above.
				relation.AddEntityFieldPair(WorkflowAttributeLookupFields.WalId, WorkFlowDetailFields.WalIdWorkflowModule);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkflowAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkFlowDetailEntity and WorkflowAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkFlowDetail.WalIdTemplate - WorkflowAttributeLookup.WalId
		/// </summary>
		public virtual IEntityRelation WorkflowAttributeLookupEntityUsingWalIdTemplate
		{
			get
			{
				// This is a second relation to the same lookup entity over a different FK column.
				// It uses the distinct navigator name "WorkflowAttributeLookupTemplate" so the two
				// navigators can be told apart.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "WorkflowAttributeLookupTemplate", false);
				relation.AddEntityFieldPair(WorkflowAttributeLookupFields.WalId, WorkFlowDetailFields.WalIdTemplate);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkflowAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowDetailEntity", true);
				return relation;
			}
		}
		
		#region Custom Relation code

		/// <summary>Gets the relation to the sub type for the subTypeEntityName specified.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>EntityRelation if subTypeEntityName was a known subtype, or nothing otherwise.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so every name yields null.
			return null;
		}
		
		/// <summary> Gets the relation from this PK side to the type hierarchy relation in which the type this class represents is the super type.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so there is no hierarchy relation to return.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticWorkFlowDetailRelations
	{
		/// <summary>
		/// Each field is built once when the class is first used. It is shared by all callers, so
		/// nothing may mutate these instances.
		/// </summary>
		internal static readonly IEntityRelation WorkFlowActivityEntityUsingWfdIdStatic = new WorkFlowDetailRelations().WorkFlowActivityEntityUsingWfdId;
		internal static readonly IEntityRelation WorkflowAttributeLookupEntityUsingWalIdWorkflowModuleStatic = new WorkFlowDetailRelations().WorkflowAttributeLookupEntityUsingWalIdWorkflowModule;
		internal static readonly IEntityRelation WorkflowAttributeLookupEntityUsingWalIdTemplateStatic = new WorkFlowDetailRelations().WorkflowAttributeLookupEntityUsingWalIdTemplate;

		/// <summary>CTor</summary>
		static StaticWorkFlowDetailRelations()
		{
		}
	}
}
