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
	/// <summary>Implements the relations factory for the entity: CrewAppraisalQuestion. </summary>
	public class CrewAppraisalQuestionRelations
	{
		/// <summary>CTor</summary>
		public CrewAppraisalQuestionRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAppraisalQuestionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// Only the results side is listed, because the question sits on the primary-key side
			// of a single 1:n relation. Any relation added to this class also has to be added
			// here, or callers that walk the full list will never see it.
			relations.Add(this.CrewAppraisalResultEntityUsingApqId);
			return relations;
		}
	
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionEntity and CrewAppraisalResultEntity over the 1:n relation they're related to each other.</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CrewAppraisalResultEntityUsingApqId
		{
			get
			{
				// The getter builds a new relation object on every read, so two reads never return
				// the same instance. "CrewAppraisalResults" is the mapped field name on the
				// question entity, and true marks this entity as the start (PK) side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewAppraisalResults", true);
				// The pair is ordered PK field first, FK field second. Swapping them would reverse
				// the join direction the relation type declares.
				relation.AddEntityFieldPair(CrewAppraisalQuestionFields.ApqId, CrewAppraisalResultFields.ApqId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalResultEntity", false);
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
	internal static class StaticCrewAppraisalQuestionRelations
	{
		/// <summary>
		/// The instance is built once at type load, so internal syncing compares against a single
		/// shared object. Callers that need their own copy should read the property instead.
		/// </summary>
		internal static readonly IEntityRelation CrewAppraisalResultEntityUsingApqIdStatic = new CrewAppraisalQuestionRelations().CrewAppraisalResultEntityUsingApqId;
	}
}
