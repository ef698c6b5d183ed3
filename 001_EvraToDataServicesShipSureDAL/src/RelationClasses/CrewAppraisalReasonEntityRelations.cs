///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAppraisalReason. </summary>
	public class CrewAppraisalReasonRelations
	{
		/// <summary>CTor</summary>
		public CrewAppraisalReasonRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAppraisalReasonEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The reason is the PK side of two 1:n relations, one to CrewAppraisal and one to
			// CRWOBAppraisal, and both join on AprId. Keep this list in step with the properties
			// below.
			relations.Add(this.CrewAppraisalEntityUsingAprId);
			relations.Add(this.CRWOBAppraisalEntityUsingAprId);
			return relations;
		}
	
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalReasonEntity and CrewAppraisalEntity over the 1:n relation they're related to each other.</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CrewAppraisalEntityUsingAprId
		{
			get
			{
				// The mapped name "CrewAppraisals" has to match the collection field name on the
				// reason entity. The true flag puts this entity on the start (PK) side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewAppraisals", true);
				// The order is PK then FK. CrewAppraisalEntityRelations declares the same AprId
				// pair in the same order as its n:1 mirror, so changing a field here means
				// changing it there too.
				relation.AddEntityFieldPair(CrewAppraisalReasonFields.AprId, CrewAppraisalFields.AprId);
				// The boolean passed here is true for the entity the relation starts from and
				// false for the other side. It flips in the mirror relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalReasonEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalReasonEntity and CRWOBAppraisalEntity over the 1:n relation they're related to each other.</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CRWOBAppraisalEntityUsingAprId
		{
			get
			{
				// This relation uses the same AprId key as the CrewAppraisal relation, but it is
				// mapped to a separate collection, "CRWOBAppraisals", so the two sets of children
				// stay apart.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWOBAppraisals", true);
				relation.AddEntityFieldPair(CrewAppraisalReasonFields.AprId, CRWOBAppraisalFields.AprId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalReasonEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns null as this factory doesn't produce subtype relations. </summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
	
		/// <summary>Returns null as this factory doesn't produce relations which have an independent association set. </summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAppraisalReasonRelations
	{
		/// <summary>
		/// These statics are created once and shared by internal syncing. Each one is a separate
		/// instance from anything a later property read returns.
		/// </summary>
		internal static readonly IEntityRelation CrewAppraisalEntityUsingAprIdStatic = new CrewAppraisalReasonRelations().CrewAppraisalEntityUsingAprId;
		internal static readonly IEntityRelation CRWOBAppraisalEntityUsingAprIdStatic = new CrewAppraisalReasonRelations().CRWOBAppraisalEntityUsingAprId;
	}
}
