using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the Relations factory for the entity: PpmJobStatus. </summary>
	public class PpmJobStatusRelations
	{
		/// <summary>CTor</summary>
		public PpmJobStatusRelations()
		{
		}

		/// <summary>Gets all relations of the PpmJobStatusEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call returns a new list holding new relation objects. Both entries are 1:n
			// relations keyed on PpmJobStatus.PjsId.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.WorkOrderEntityUsingPjsIdJobStatus);
			relations.Add(this.WorkOrderHistoryEntityUsingPjsIdJobStatus);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobStatusEntity and WorkOrderEntity over the 1:n relation they have, using the relation between
		/// the fields: PpmJobStatus.PjsId - WorkOrder.PjsIdJobStatus</summary>
		public virtual IEntityRelation WorkOrderEntityUsingPjsIdJobStatus
		{
			get
			{
				// True marks PpmJobStatus as the primary key side. "WorkOrders" is the status
				// entity's collection member, separate from the member of the same name on Ppmjob.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkOrders", true);
				// Work orders point at their status through PjsIdJobStatus, not through a column
				// named PjsId.
				relation.AddEntityFieldPair(PpmJobStatusFields.PjsId, WorkOrderFields.PjsIdJobStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between PpmJobStatusEntity and WorkOrderHistoryEntity over the 1:n relation they have, using the relation between
		/// the fields: PpmJobStatus.PjsId - WorkOrderHistory.PjsIdJobStatus</summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingPjsIdJobStatus
		{
			get
			{
				// History rows use the same PjsIdJobStatus column name as work orders but are a
				// separate entity. They fill the "WorkOrderHistories" collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkOrderHistories", true);
				relation.AddEntityFieldPair(PpmJobStatusFields.PjsId, WorkOrderHistoryFields.PjsIdJobStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				return relation;
			}
		}
			
		/// <summary>Gets the InheritanceRelationInfo for the subTypeEntityName passed. Returns null if no inheritance relation is available for the subtype passed</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// PpmJobStatus has no subtypes, so the argument is ignored and null is always
			// returned.
			return null;
		}

		/// <summary>Gets the SuperTypeRelation for the current Entity. Returns null if no super type entity relation is available</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// PpmJobStatus has no supertype, so null is always returned.
			return null;
		}
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmJobStatusRelations
	{
		/// <summary>
		/// Each instance is created once, when the static class is first used. Because these shared
		/// instances are reused internally during syncing, they must not be changed after they are
		/// built.
		/// </summary>
		internal static readonly IEntityRelation WorkOrderEntityUsingPjsIdJobStatusStatic = new PpmJobStatusRelations().WorkOrderEntityUsingPjsIdJobStatus;
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingPjsIdJobStatusStatic = new PpmJobStatusRelations().WorkOrderHistoryEntityUsingPjsIdJobStatus;

		/// <summary>CTor</summary>
		static StaticPpmJobStatusRelations()
		{
		}
	}
}
