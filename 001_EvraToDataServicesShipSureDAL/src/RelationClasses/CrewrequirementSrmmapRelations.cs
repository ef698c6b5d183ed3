using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewrequirementSrmmap. </summary>
	public class CrewrequirementSrmmapRelations
	{
		/// <summary>Returns a list with all relations of this entity</summary>
		/// <returns>List with all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Fresh list per call; this entity has only one relation.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
	        
            // m:1 relations
            toReturn.Add(this.CrewRequirementEntityUsingReqId);
	        
	        return toReturn;
		}

#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between CrewrequirementSrmmapEntity and CrewRequirementEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewrequirementSrmmap.ReqId - CrewRequirement.ReqId
		/// </summary>
		public virtual IEntityRelation CrewRequirementEntityUsingReqId
		{
			get
			{
				// The reverse of CrewRequirement's 1:n Srmmap relation: it fills the single
				// "CrewRequirement" property, and false marks this entity as the foreign-key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRequirement", false);

				// CrewRequirement.ReqId stays the primary-key field even here, as the first
				// argument, because the argument order follows key role and not which entity the
				// relation starts from.
				relation.AddEntityFieldPair(CrewRequirementFields.ReqId, CrewrequirementSrmmapFields.ReqId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewrequirementSrmmapEntity", true);

				return relation;		
			}
		}

#endregion

		/// <summary>Returns the relation which targets the passed subtype entity. CrewrequirementSrmmapEntity has no subtypes.</summary>
		/// <param name="subTypeEntityName">The sub type entity.</param>
		/// <returns>Always null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns the relation which targets the SuperType of the current type (CrewrequirementSrmmapEntity). CrewrequirementSrmmapEntity has no supertype.</summary>
		/// <returns>Always null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewrequirementSrmmapRelations
	{
		/// <summary>
		/// A single shared instance built at type initialisation; changing it would affect every
		/// user of it.
		/// </summary>
		internal static readonly IEntityRelation CrewRequirementEntityUsingReqIdStatic = new CrewrequirementSrmmapRelations().CrewRequirementEntityUsingReqId;

		/// <summary>CTor</summary>
		static StaticCrewrequirementSrmmapRelations()
		{
		}
	}
}
