using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JsaComponentDetail. </summary>
	public class JsaComponentDetailRelations
	{
		/// <summary>CTor</summary>
		public JsaComponentDetailRelations()
		{
		}

		/// <summary>Gets all relations of the JsaComponentDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every relation getter returns a new object on each read, so this list never shares
			// instances with another call or with the static cache below.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.JsaJobDetailEntityUsingJjdId);
			toReturn.Add(this.WorkOrderEntityUsingPwoId);
			toReturn.Add(this.WorkOrderHistoryEntityUsingPwhId);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, representing the relation for the fields: JsaComponentDetail.JjdId - JsaJobDetail.JjdId (m:1)</summary>
		public virtual IEntityRelation JsaJobDetailEntityUsingJjdId
		{
			get
			{
				// The name "JsaJobDetail" is the navigator on this entity that holds the related
				// job; the flag false marks that this side does not own the primary key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "JsaJobDetail", false);
				relation.AddEntityFieldPair<EntityField2>(JsaJobDetailFields.JjdId, JsaComponentDetailFields.JjdId);
				// The PK side is the job detail and the FK side is this entity; the boolean passed
				// to each lookup follows that same split, so swapping sides means flipping both.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaComponentDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, representing the relation for the fields: JsaComponentDetail.PwoId - WorkOrder.PwoId (m:1)</summary>
		public virtual IEntityRelation WorkOrderEntityUsingPwoId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "WorkOrder", false);
				// Field order is PK field first, FK field second; reversing the pair would point
				// the join the wrong way.
				relation.AddEntityFieldPair<EntityField2>(WorkOrderFields.PwoId, JsaComponentDetailFields.PwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaComponentDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, representing the relation for the fields: JsaComponentDetail.PwhId - WorkOrderHistory.PwhId (m:1)</summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingPwhId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "WorkOrderHistory", false);
				relation.AddEntityFieldPair<EntityField2>(WorkOrderHistoryFields.PwhId, JsaComponentDetailFields.PwhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaComponentDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, representing the relation for the fields: JsaComponentDetail.PtrId - Vesparticular.PtrId (m:1)</summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vesparticular", false);
				relation.AddEntityFieldPair<EntityField2>(VesparticularFields.PtrId, JsaComponentDetailFields.PtrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaComponentDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the inheritance related relation object to a subtype, returns null if it is unavailable</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined for this entity, so any name, including null, yields null.
			IEntityRelation result = null;
			
			switch(subTypeEntityName)
			{
				default:
					// No relations available
					break;
			}
			return result;
		}

		/// <summary> Gets the inheritance relation object to the parent type, returns null if it is unavailable.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so callers always get null.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJsaComponentDetailRelations
	{
		/// <summary>
		/// The empty static constructor stops the type from being marked beforefieldinit, so the
		/// fields below are set up on first use of the class and not at an earlier time the runtime
		/// chooses.
		/// </summary>
		static StaticJsaComponentDetailRelations()
		{
		}
		/// <summary>
		/// Cached instances are shared across all callers during syncing, so they must be treated
		/// as read-only; changing one would change every sync that uses it.
		/// </summary>
		internal static readonly IEntityRelation JsaJobDetailEntityUsingJjdIdStatic = new JsaComponentDetailRelations().JsaJobDetailEntityUsingJjdId;
		internal static readonly IEntityRelation WorkOrderEntityUsingPwoIdStatic = new JsaComponentDetailRelations().WorkOrderEntityUsingPwoId;
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingPwhIdStatic = new JsaComponentDetailRelations().WorkOrderHistoryEntityUsingPwhId;
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new JsaComponentDetailRelations().VesparticularEntityUsingPtrId;
	}
}
